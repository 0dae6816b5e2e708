/*
 * A view model for a tab where the user assigns a tracking status to item containers by scanning
 * or typing barcodes. The user picks a status, then a department if that status requires one, then
 * an item container. Each scan is tried against a set of lookups that depends on how far the user
 * has got. The selection setters cascade: a new status clears the department, and any department
 * change clears the container. A container that completes the chain is written to the cache
 * service as a modification. A messenger subscription lives between ViewCreated and ViewDestroy
 * and resets the department when all modifications are cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Domain.Models;
using MvvmCross.ViewModels;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using LordaVo.Android.Common.Services;
using static Daldetro.Dalvalia.Core.Helpers.NavigationServiceExtensions;
using MvvmCross.Plugin.Messenger;
using Daldetro.Dalvalia.Core.ViewModels.Base;

namespace Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.ChangeStatus
{
	public class ChangeStatusViewModel : BaseViewModel, ITabViewModel
	{
		private readonly ITrackAndTraceCacheService _trackAndTraceCacheService;
		private readonly IBeepService _beepService;
		private readonly IMainContainerView _mainContainerView;
		private readonly IMvxMessenger _messenger;
		/// <summary>
		/// Holds the subscription from ViewCreated; ViewDestroy passes the same token to
		/// unsubscribe.
		/// </summary>
		private MvxSubscriptionToken _receivedModificationsCountUpdateToken;

		/// <summary>
		/// These panel tags are anchors: alerts point at STATUS_PANEL, DEPARTMENT_PANEL or
		/// ITEMCONTAINER_PANEL, and the status menu opens at STATUS_TITLE_PANEL.
		/// </summary>
		public const string STATUS_TITLE_PANEL = "status_title";
		public const string STATUS_PANEL = "status";
		public const string DEPARTMENT_PANEL = "department";
		public const string ITEMCONTAINER_PANEL = "itemcontainer";

		private string _itemContainerBarcodeInput;
		private string _departmentBarcodeInput;
		private VisualStyle _statusStyle;
		private VisualStyle _itemContainerStyle;
		private ItemContainer _selectedItemContainer;
		private ItemContainerTrackingStatus _selectedTrackingStatus;
		private VisualStyle _departmentStyle;
		private Department _selectedDepartment;
		private bool _showSignButton;

		public ChangeStatusViewModel(ITrackAndTraceCacheService trackAndTraceCacheService,
												IBeepService beepService, 
												IMainContainerView mainContainerView,
												IMvxMessenger messenger)
		{
			_trackAndTraceCacheService = trackAndTraceCacheService;
			_beepService = beepService;
			_mainContainerView = mainContainerView;
			_messenger = messenger;
		}

		public override string Title => null;
		public string StatusTitleLabel => "Status";
		public string DepartmentTitleLabel => "Klant";
		public string ItemContainerTitleLabel => "Colli";
		public string ChangeItemContainerLabel => "Wijzig";
		public string ChangeDepartmentLabel => "Wijzig";
		public string SignButtonLabel => "Ondertekenen";

		public string StatusLabel => SelectedTrackingStatus != null ? SelectedTrackingStatus.Name : "Scan barcode";
		
		public bool HasSelectedStatus => SelectedTrackingStatus != null;
		public string ButtonChangeStatusText => SelectedTrackingStatus != null ? "Wijzig" : "Handmatig";

		public string ItemContainerLabel => SelectedItemContainer != null ? SelectedItemContainer.Sscc : "Scan barcode";
		public string ItemContainerBarcodeLabel => SelectedItemContainer?.ScannedBarcode ?? string.Empty;

		public bool HasSelectedItemContainer => SelectedItemContainer != null;
		public bool HasSelectedDepartment => SelectedDepartment != null;

		public string DepartmentLabel => SelectedDepartment != null ? SelectedDepartment.Description : "Scan barcode";
		public string DepartmentBarcodeLabel => SelectedDepartment?.Code ?? string.Empty;
		public bool ShowDepartmentPanel => SelectedTrackingStatus?.IsDepartmentScanRequired ?? false;
		/// <summary>
		/// True once a status exists and its department requirement matches whether a department is
		/// selected. For example, required with no department gives true == false, so the panel is
		/// hidden; not required with no department gives false == false, so it is shown.
		/// </summary>
		public bool ShowItemContainerPanel => HasSelectedStatus && SelectedTrackingStatus.IsDepartmentScanRequired == HasSelectedDepartment;

		protected override bool EnableBarcodeScanning => true;

		public string ItemContainerBarcodeInput
		{
			get => _itemContainerBarcodeInput;
			set => SetProperty(ref _itemContainerBarcodeInput, value);
		}

		public string DepartmentBarcodeInput
		{
			get => _departmentBarcodeInput;
			set => SetProperty(ref _departmentBarcodeInput, value);
		}


		/// <summary>
		/// The style events fire on every assignment, even when SetProperty finds the value
		/// unchanged.
		/// </summary>
		public event EventHandler StatusStyleUpdated;
		public VisualStyle StatusStyle
		{
			get => _statusStyle;
			set
			{
				SetProperty(ref _statusStyle, value);
				StatusStyleUpdated?.Invoke(this, null);
			}
		}

		public event EventHandler ItemContainerStyleUpdated;
		public VisualStyle ItemContainerStyle
		{
			get => _itemContainerStyle;
			set
			{
				SetProperty(ref _itemContainerStyle, value);
				ItemContainerStyleUpdated?.Invoke(this, null);
			}
		}

		/// <summary>
		/// A non-null container marks the panel Selected; null hides the sign button. The derived
		/// label properties are raised in both cases.
		/// </summary>
		public ItemContainer SelectedItemContainer
		{
			get => _selectedItemContainer;
			set
			{
				SetProperty(ref _selectedItemContainer, value);
				if (value != null)
				{
					ItemContainerStyle = VisualStyle.Selected;
				}
				else
				{
					ShowSignButton = false;
				}

				RaisePropertyChanged(() => ItemContainerLabel);
				RaisePropertyChanged(() => HasSelectedItemContainer);
				RaisePropertyChanged(() => ItemContainerBarcodeLabel);
			}
		}

		/// <summary>
		/// A non-null status calls ResetDepartment, which sets SelectedDepartment to null, whose
		/// setter then resets the container. Assigning null leaves the department and container as
		/// they are.
		/// </summary>
		public ItemContainerTrackingStatus SelectedTrackingStatus
		{
			get => _selectedTrackingStatus;
			set
			{
				SetProperty(ref _selectedTrackingStatus, value);
				if (value != null)
				{
					StatusStyle = VisualStyle.Selected;
					ResetDepartment();
				}

				RaisePropertyChanged(() => StatusLabel);
				RaisePropertyChanged(() => HasSelectedStatus);
				RaisePropertyChanged(() => ButtonChangeStatusText);
				RaisePropertyChanged(() => ShowDepartmentPanel);
				RaisePropertyChanged(() => ShowItemContainerPanel);
			}
		}

		public event EventHandler DepartmentStyleUpdated;
		public VisualStyle DepartmentStyle
		{
			get => _departmentStyle;
			set
			{
				SetProperty(ref _departmentStyle, value);
				DepartmentStyleUpdated?.Invoke(this, null);
			}
		}

		/// <summary>
		/// Every assignment, including null, resets the item container, so a container never
		/// outlives the department it was looked up under.
		/// </summary>
		public Department SelectedDepartment
		{
			get => _selectedDepartment;
			set
			{
				SetProperty(ref _selectedDepartment, value);
				if (value != null)
				{
					DepartmentStyle = VisualStyle.Selected;
				}
				ResetItemContainer();

				RaisePropertyChanged(() => DepartmentLabel);
				RaisePropertyChanged(() => HasSelectedDepartment);
				RaisePropertyChanged(() => DepartmentBarcodeLabel);
				RaisePropertyChanged(() => ShowItemContainerPanel);
			}
		}

		public bool ShowSignButton
		{
			get => _showSignButton;
			set
			{
				SetProperty(ref _showSignButton, value);
			}
		}

		/// <summary>
		/// Each read builds a new command that switches the main container to tab 1.
		/// </summary>
		public MvxCommand SignButtonCommand => new MvxCommand(() => 
		{
			_mainContainerView.SwitchToTab(1); 
		});

		public override async void HandleScan(string barcode)
		{
			// Null barcodes are ignored. Any open alert is closed before the lookup so a new error
			// can replace it.
			if (barcode != null)
			{
				await NavigationService.CloseAlert();
				await LookupByBarcode(barcode);
			}
		}

		/// <summary>
		/// Chooses the lookups from current progress. AnyLookupSucceeded stops at the first
		/// success, so order sets priority: with a department selected, a barcode that matches a
		/// container wins over a department, which wins over a status. Scanning a status barcode at
		/// any stage therefore restarts the flow.
		/// </summary>
		private async Task LookupByBarcode(string barcode)
		{
			await NavigationService.CloseAlert();
			await NavigationService.CloseMenuDialog();

			Result result = null;
			// Without a status, only a status barcode is accepted.
			if (!HasSelectedStatus)
			{
				result = await AnyLookupSucceeded(barcode, LookupStatusByBarcode);
				if (!result.Success)
				{
					await ShowStatusNotFoundError();
				}
				else
				{
					OnStatusFound();
				}
			}
			else if (SelectedTrackingStatus.IsDepartmentScanRequired)
			{
				if (HasSelectedDepartment)
				{
					result = await AnyLookupSucceeded(barcode, LookupItemContainerByBarcode, LookupDepartmentByBarcode, LookupStatusByBarcode);
					if (!result.Success)
					{
						await ShowItemContainerError(barcode, result.Message);
					}
					else
					{
						// The successful lookup leaves a trace in the selection. A container
						// lookup sets the container, a department lookup clears it, and a status
						// lookup clears both. Checking from most to least specific therefore finds
						// which lookup matched.
						if (HasSelectedItemContainer)
						{
							OnItemContainerFound();
						}
						else if (HasSelectedDepartment)
						{
							OnDepartmentFound();
						}
						else if (HasSelectedStatus)
						{
							OnStatusFound();
						}
					}
				}
				else
				{
					result = await AnyLookupSucceeded(barcode, LookupDepartmentByBarcode, LookupStatusByBarcode);
					if (!result.Success)
					{
						await ShowDepartmentNotFoundError(barcode);
					}
					else
					{
						if (HasSelectedDepartment)
						{
							OnDepartmentFound();
						}
						else if (HasSelectedStatus)
						{
							OnStatusFound();
						}
					}
				}
			}
			else
			{
				result = await AnyLookupSucceeded(barcode, LookupItemContainerByBarcode, LookupStatusByBarcode);
				if (!result.Success)
				{
					await ShowItemContainerError(barcode, result.Message);
				}
				else
				{
					if (HasSelectedItemContainer)
					{
						OnItemContainerFound();
					}
					else if (HasSelectedStatus)
					{
						OnStatusFound();
					}
				}
			}
		}

		/// <summary>
		/// Also empties the manual inputs and sets the panel styles back to Manual, which the
		/// lookup setters alone do not do.
		/// </summary>
		private void OnStatusFound()
		{
			ResetDepartment();
			ResetItemContainer();
		}

		private void OnDepartmentFound()
		{
			ResetItemContainer();
		}

		/// <summary>
		/// The guard repeats the ShowItemContainerPanel condition plus a selected container.
		/// SelectedDepartment may be null here when the status needs no department. On success the
		/// sign button shows only if the status requires a signature. On failure the error task is
		/// discarded rather than awaited.
		/// </summary>
		private void OnItemContainerFound()
		{
			if (HasSelectedStatus && SelectedTrackingStatus.IsDepartmentScanRequired == HasSelectedDepartment && HasSelectedItemContainer)
			{
				var modification = new ItemContainerTrackingModification(SelectedItemContainer, SelectedTrackingStatus,
																 	CurrentSettings.CurrentUserCode, SelectedDepartment);
				var modificationRes = _trackAndTraceCacheService.UpsertItemTrackingModification(modification);
				if (modificationRes.Success)
				{
					ShowSignButton = modification.ItemContainerTrackingStatus.IsSignatureRequired;
				}
				else
				{
					// Reports the barcode actually scanned if there is one, otherwise the SSCC.
					_ = ShowItemContainerError(SelectedItemContainer.ScannedBarcode ?? SelectedItemContainer.Sscc, modificationRes.Message);
				}
			}
		}

		/// <summary>
		/// Manual entry tries only the container lookup, using the text typed into
		/// ItemContainerBarcodeInput.
		/// </summary>
		public async Task PerformManualLookupItemContainer()
		{
			await NavigationService.CloseAlert();

			Result result = await AnyLookupSucceeded( _itemContainerBarcodeInput, LookupItemContainerByBarcode);
			if (!result.Success)
			{
				await ShowItemContainerError(_itemContainerBarcodeInput, result.Message);
			}
			else
			{
				OnItemContainerFound();
			}
		}

		public async Task PerformManualLookupDepartment()
		{
			await NavigationService.CloseAlert();

			// The input is copied first because the error path rewrites DepartmentBarcodeInput.
			var departmentBarcode = _departmentBarcodeInput;
			var result = await AnyLookupSucceeded(departmentBarcode, LookupDepartmentByBarcode);
			if (!result.Success)
			{
				await ShowDepartmentNotFoundError(departmentBarcode);
			}
			else
			{
				OnDepartmentFound();
			}
		}

		/// <summary>
		/// Runs the lookups in order and returns the first success. Otherwise it fails with the
		/// last non-empty message. Example: the container lookup fails with "A" and the department
		/// lookup fails with an empty message, so the result carries "A". With no lookups, or only
		/// empty messages, the failure message is empty.
		/// </summary>
		private async Task<Result> AnyLookupSucceeded(string barcode, params Func<string, Task<Result>>[] lookups)
		{
			var message = string.Empty;
			foreach (var lookup in lookups)
			{
				var result = await lookup(barcode);
				if (result.Success)
				{
					return result;
				}

				if (result.Message != string.Empty)
				{
					message = result.Message;
				}
			}
			return Result.FailedResult(message);
		}


		private async Task<Result> LookupStatusByBarcode(string barcode)
		{
			// Execution.Try runs the cache call under the loading policy and wraps the outcome in
			// a result, so a failure comes back as Success false instead of escaping.
			var result = await Execution.Try(() => _trackAndTraceCacheService.LookupItemContainerTrackingStatus(barcode), ExecutionPolicy.ShowLoadingPolicy);
			if (result.Success)
			{
				SelectedTrackingStatus = result.Data;
				// Explicitly clears the department and container. The status setter already does
				// this through its cascade, but only when the status is non-null.
				SelectedDepartment = null;
				SelectedItemContainer = null;
			}

			return result;
		}

		private async Task<Result> LookupDepartmentByBarcode(string barcode)
		{
			var result = await Execution.Try(() => _trackAndTraceCacheService.LookupDepartment(barcode), ExecutionPolicy.ShowLoadingPolicy);
			if (result.Success)
			{
				SelectedDepartment = result.Data;
				// The department setter already resets the container; this assignment repeats
				// that.
				SelectedItemContainer = null;
			}

			return result;
		}

		private async Task<Result> LookupItemContainerByBarcode(string barcode)
		{ 
			// The current status and department are passed so the cache service resolves the
			// container in their context; either may be null.
			var result = await Execution.Try(() => _trackAndTraceCacheService.LookupItemContainer(barcode, SelectedTrackingStatus, SelectedDepartment), ExecutionPolicy.ShowLoadingPolicy);
			if (result.Success)
			{
				SelectedItemContainer = result.Data;
			}

			return result;		
		}

		private async Task ShowStatusNotFoundError()
		{
			// Each error helper clears its selection, marks the panel Error, beeps, and shows an
			// alert anchored above that panel.
			SelectedTrackingStatus = null;
			StatusStyle = VisualStyle.Error;
			_beepService.Beep();
			await NavigationService.Alert("Status niet gevonden", STATUS_PANEL, Arrow.Up, 0, AlertStyle.Error);
		}

		private async Task ShowItemContainerError(string barcode, string message)
		{
			SelectedItemContainer = null;
			// Copies the failing barcode into the manual input so the user can correct it instead
			// of retyping it.
			ItemContainerBarcodeInput = barcode;
			ItemContainerStyle = VisualStyle.Error;
			_beepService.Beep();
			await NavigationService.Alert(message, ITEMCONTAINER_PANEL, Arrow.Up, 0, AlertStyle.Error);
		}

		private async Task ShowDepartmentNotFoundError(string barcode)
		{
			SelectedDepartment = null;
			DepartmentBarcodeInput = barcode;
			DepartmentStyle = VisualStyle.Error;
			_beepService.Beep();
			await NavigationService.Alert("Klant niet gevonden", DEPARTMENT_PANEL, Arrow.Up, 0, AlertStyle.Error);
		}

		private void ResetItemContainer()
		{
			ItemContainerBarcodeInput = string.Empty;
			// Setting the container to null also hides the sign button through its setter.
			SelectedItemContainer = null;
			ItemContainerStyle = VisualStyle.Manual;
		}

		private void ResetDepartment()
		{
			DepartmentBarcodeInput = string.Empty;
			SelectedDepartment = null;
			DepartmentStyle = VisualStyle.Manual;
		}

		public MvxAsyncCommand ChangeStatusCommand => new MvxAsyncCommand(async () =>
		{
			// Loads every status and offers them in a menu anchored at the status title. A pick
			// goes through the SelectedTrackingStatus setter, so it triggers the same department
			// and container resets as a scan.
			var result = await Execution.Try(() => _trackAndTraceCacheService.GetAllItemContainerTrackingStatuses(), ExecutionPolicy.ShowLoadingPolicy);
			if (result.Success)
			{
				var menuConfig = new MenuConfig()
				{
					ViewAnchorTag = STATUS_TITLE_PANEL,
					Items = new List<object>(result.Data.Select(s => new ItemContainerTrackingStatusView()
					{
						TrackingStatus = s
					})),
					ItemClicked = (item) =>
					{
						NavigationService.CloseMenuDialog();
						// The menu closes on any click; items that are not status views are then
						// ignored.
						if (item is not ItemContainerTrackingStatusView clickedStatus) return;

						ChangeStatusItemClicked(clickedStatus);
					}
				};

				await NavigationService.Navigate<MenuDialogViewModel, MenuConfig>(menuConfig);
			}
		});

		private void ChangeStatusItemClicked(ItemContainerTrackingStatusView item)
		{
			SelectedTrackingStatus = item.TrackingStatus;
		}

		public MvxCommand ChangeItemContainerCommand => new MvxCommand(() =>
		{
			// Prefills the input with the current value and switches the panel to Manual without
			// clearing the selection; the selection only changes after a manual lookup.
			ItemContainerBarcodeInput = SelectedItemContainer?.Sscc;
			ItemContainerStyle = VisualStyle.Manual;
		});


		public MvxCommand ChangeDepartmentCommand => new MvxCommand(() =>
		{
			// Same pattern for the department: prefill with its code and switch to Manual.
			DepartmentBarcodeInput = SelectedDepartment?.Code;
			DepartmentStyle = VisualStyle.Manual;
		});

		public void EnterTab()
		{
			StartScanEngine();
		}

		/// <summary>
		/// Leaving the tab stops scanning and clears only the container; the status and department
		/// remain for the next visit.
		/// </summary>
		public void LeaveTab()
		{
			StopScanEngine();
			ResetView();
		}

		private void ResetView()
		{
			NavigationService.CloseAlert();
			ResetItemContainer();
		}

		public override void ViewCreated()
		{
			base.ViewCreated();

			_receivedModificationsCountUpdateToken = _messenger.Subscribe<TrackAndTraceModificationUpdateMessage>(ReceivedModificationsCountUpdate);
		}

		public override void ViewDestroy(bool viewFinishing = true)
		{
			base.ViewDestroy(viewFinishing);

			_messenger.Unsubscribe<TrackAndTraceModificationUpdateMessage>(_receivedModificationsCountUpdateToken);
		}

		private void ReceivedModificationsCountUpdate(TrackAndTraceModificationUpdateMessage message)
		{
			// A null message is treated as false. ResetDepartment also clears the container
			// through the department setter, but the status is kept.
			if (message?.AllModificationsAreCleared ?? false)
			{
				ResetDepartment();
			}
		}
	}
}
