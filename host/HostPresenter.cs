// The platform's presenter: a back stack of screens as Android keeps its activities, with
// dialogs shown over the screen below them, the clear-back-stack bundle honoured, and the
// container activities' tabs (created and registered as the activities do).
using Daldetro.Dalvalia.Core.ViewModels;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Order;
using Daldetro.Dalvalia.Core.ViewModels.Order.AddItem;
using Daldetro.Dalvalia.Core.ViewModels.Order.Overview;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.ChangeStatus;
using Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.Overview;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace Dalvalia.Host;

public class HostPresenter : IMvxViewPresenter, IMainContainerView
{
    public class Screen(IMvxViewModel viewModel, List<IMvxViewModel> tabs)
    {
        public IMvxViewModel ViewModel { get; } = viewModel;
        public List<IMvxViewModel> Tabs { get; } = tabs;
        public int CurrentTab { get; set; }
        /// <summary>The order container's badge: the number of order lines, kept from the messages.</summary>
        public int? Badge { get; set; }
        public MvxSubscriptionToken? BadgeToken { get; set; }
        public bool IsDialog => ViewModel is IDialogViewModel;
        public IMvxViewModel Shown => Tabs.Count > 0 ? Tabs[CurrentTab] : ViewModel;
    }

    private readonly List<Screen> _stack = [];

    /// <summary>Fires when the screens change.</summary>
    public event Action? Changed;

    /// <summary>How many times the screens have changed.</summary>
    public int Changes { get; private set; }

    public List<Screen> Visible
    {
        get
        {
            lock (_stack)
            {
                var bottom = _stack.FindLastIndex(s => !s.IsDialog);
                return _stack.Skip(Math.Max(bottom, 0)).ToList();
            }
        }
    }

    public Task<bool> Show(MvxViewModelRequest request)
    {
        var viewModel = ((MvxViewModelInstanceRequest)request).ViewModelInstance;
        var screen = new Screen(viewModel, CreateTabs(viewModel));
        if (viewModel is OrderContainerViewModel)
        {
            screen.BadgeToken = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<OrderUpdateMessage>(m => screen.Badge = m.OrderCount);
            screen.Badge = Mvx.IoCProvider.Resolve<IOrderCacheService>().GetAllOrderItems().GetDataOnSuccess()?.Count ?? 0;
        }
        lock (_stack)
        {
            if (request.PresentationValues.ContainsKey(BaseViewModel.CLEARBACKSTACK))
            {
                for (var i = _stack.Count - 1; i >= 0; i--)
                    Disappear(_stack[i], destroyed: true);
                _stack.Clear();
            }
            else if (!screen.IsDialog)
            {
                Visible.ForEach(s => Disappear(s, destroyed: false));
            }
            _stack.Add(screen);
            Appear(screen, created: true);
        }
        OnChanged();
        return Task.FromResult(true);
    }

    /// <summary>Closes the screen of the view model; a new instance of a dialog closes the shown
    /// dialog of its type.</summary>
    public Task<bool> Close(IMvxViewModel viewModel)
    {
        lock (_stack)
        {
            var screen = _stack.LastOrDefault(s => s.ViewModel == viewModel)
                         ?? _stack.LastOrDefault(s => s.IsDialog && s.ViewModel.GetType() == viewModel.GetType());
            if (screen == null)
                return Task.FromResult(false);
            var wasVisible = Visible.Contains(screen);
            _stack.Remove(screen);
            Disappear(screen, destroyed: true);
            if (wasVisible && !screen.IsDialog)
                Visible.ForEach(s => Appear(s, created: false));
        }
        OnChanged();
        return Task.FromResult(true);
    }

    /// <summary>The back key: closes the screen or dialog on top, unless it is the last one.</summary>
    public Task<bool> Back()
    {
        Screen top;
        lock (_stack)
        {
            if (_stack.Count < 2)
                return Task.FromResult(false);
            top = _stack[^1];
        }
        return Close(top.ViewModel);
    }

    /// <summary>The container's tab switch: the old tab is left, the new one entered.</summary>
    public void SwitchToTab(int index)
    {
        Screen? screen;
        lock (_stack)
            screen = _stack.LastOrDefault(s => s.Tabs.Count > 0);
        if (screen == null || index < 0 || index >= screen.Tabs.Count)
            return;
        (screen.Shown as ITabViewModel)?.LeaveTab();
        screen.CurrentTab = index;
        (screen.Shown as ITabViewModel)?.EnterTab();
        OnChanged();
    }

    private void OnChanged()
    {
        Changes++;
        Changed?.Invoke();
    }

    private List<IMvxViewModel> CreateTabs(IMvxViewModel viewModel)
    {
        if (viewModel is OrderContainerViewModel or TrackAndTraceContainerViewModel)
            Mvx.IoCProvider.RegisterSingleton<IMainContainerView>(this);
        List<IMvxViewModel> tabs = viewModel switch
        {
            OrderContainerViewModel => [Mvx.IoCProvider.IoCConstruct<AddItemViewModel>(), Mvx.IoCProvider.IoCConstruct<OrderOverviewViewModel>()],
            TrackAndTraceContainerViewModel => [Mvx.IoCProvider.IoCConstruct<ChangeStatusViewModel>(), Mvx.IoCProvider.IoCConstruct<TrackAndTraceOverviewViewModel>()],
            _ => []
        };
        if (tabs.FirstOrDefault() is IOrderAddItemViewModel addItem)
            Mvx.IoCProvider.RegisterSingleton(addItem);
        return tabs;
    }

    private static void Appear(Screen screen, bool created)
    {
        MvxViewLifecycle.Appear(screen.ViewModel, created);
        screen.Tabs.ForEach(t => MvxViewLifecycle.Appear(t, created));
    }

    private static void Disappear(Screen screen, bool destroyed)
    {
        if (destroyed)
            screen.BadgeToken?.Dispose();
        screen.Tabs.ForEach(t => MvxViewLifecycle.Disappear(t, destroyed));
        MvxViewLifecycle.Disappear(screen.ViewModel, destroyed);
    }
}
