using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Daldetro.Dalvalia.Core.ViewModels;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Droid.Presenters
{
    /// <summary>
    /// Honours the clear-back-stack bundle (BaseViewModel.CLEARBACKSTACK): the activity starts in a
    /// new task that replaces the old one, so Back cannot return to the screens before it.
    /// </summary>
    public class AndroidViewPresenter : MvxAndroidViewPresenter
    {
        public AndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }

        protected override Intent CreateIntentForRequest(Type viewType, MvxViewModelRequest request)
        {
            var intent = base.CreateIntentForRequest(viewType, request);
            if (request.PresentationValues?.ContainsKey(BaseViewModel.CLEARBACKSTACK) == true)
            {
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            }
            return intent;
        }
    }
}
