/*
 * PIN entry screen that keeps the soft keyboard on the PIN field. The keyboard opens with focus on
 * the field after every resume and on any tap on the content panel, and it closes on pause. The
 * PIN panel is exposed as a popup anchor. The panel click handler is attached in OnCreate and
 * removed in OnDestroy, where both view references are also dropped.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Setup;
using Daldetro.Dalvalia.Droid.Controls;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using Android.Content.PM;

namespace Daldetro.Dalvalia.Droid.Views.Setup
{
    [MvxActivityPresentation()]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PasswordView : BaseActivity<PasswordViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_password;


        // Fields
        private CustomEditText _txtField;
        private LinearLayout _contentLayout;

        /// <summary>
        /// The getter builds a new dictionary on each read. The "pincode" key places anchored
        /// content below pincode_layout.
        /// </summary>
        protected override Dictionary<string, ViewAnchor> ViewAnchors => new Dictionary<string, ViewAnchor>
                {
                    {"pincode", new ViewAnchor(Resource.Id.pincode_layout, ViewAnchor.AnchorType.Below)}
                };

        // Lifecycle
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _txtField = FindViewById<CustomEditText>(Resource.Id.txtPin);
            _contentLayout = FindViewById<LinearLayout>(Resource.Id.pnlContent);
            if (_contentLayout != null)
            {
                // Removing the handler before adding it means Pnl_Click is never attached twice to
                // the same panel.
                _contentLayout.Click -= Pnl_Click;
                _contentLayout.Click += Pnl_Click;
            }            
        }

        protected override void OnPostResume()
        {
            // OnPostResume runs after the activity's resume has fully completed, so the focus and
            // keyboard request comes after that work.
            base.OnPostResume();
            if (_txtField != null && _txtField.Handle != IntPtr.Zero)
            {
                _txtField.ShowKeyboardAndFocus();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Closing the keyboard on pause keeps it from staying open over whatever comes to the
            // foreground.
            if (_txtField != null && _txtField.Handle != IntPtr.Zero)
            {
                _txtField.HideKeyboard();
            }
        }

        protected override void OnDestroy()
        {
            if (_contentLayout != null)
            {
                _contentLayout.Click -= Pnl_Click;
                _contentLayout = null;
            }
            if (_txtField != null)
            {
                _txtField = null;
            }


            base.OnDestroy();
        }

        // Private methods
        private void Pnl_Click(object sender, EventArgs e)
        {
            // A tap anywhere on the content panel reopens the keyboard with focus on the PIN
            // field.
            if (_txtField != null && _txtField.Handle != IntPtr.Zero)
            {
                _txtField.ShowKeyboardAndFocus();
            }
        }
    }
}
