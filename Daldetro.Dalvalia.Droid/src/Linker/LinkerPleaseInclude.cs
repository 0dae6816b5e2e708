/*
 * Keeps members that MvvmCross binding and IoC reach only through reflection from being removed by
 * the Android linker. Each method makes a static reference to an event, property or constructor,
 * and Preserve(AllMembers = true) keeps these methods themselves. The bodies only need to compile.
 * Running them would have side effects: several handlers set the very property whose change raised
 * their event, such as Checked inside CheckedChange.
 */
using Android.App;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO.Compression;
using System.Xml.Schema;
using System.Xml.XPath;

namespace Daldetro.Dalvalia.Droid.Linker
{
    [Preserve(AllMembers = true)]
    public class LinkerPleaseInclude
    {
        /// <summary>
        /// References Click and both the getter and the setter of Text, which button bindings use.
        /// </summary>
        public void Include(Button button)
        {
            button.Click += (s, e) => { button.Text = button.Text + ""; };
        }

        public void Include(View view)
        {
            view.Click += (s, e) => { view.ContentDescription = view.ContentDescription + ""; };
        }

        /// <summary>
        /// Keeps AfterTextChanged, Text and the Hint getter and setter for text bindings.
        /// </summary>
        public void Include(TextView text)
        {
            text.AfterTextChanged += (sender, args) => { text.Text = text.Text + ""; };
            text.Hint = $"{text.Hint}";
        }

        /// <summary>
        /// Keeps CheckedChange and the Checked getter and setter.
        /// </summary>
        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) => { cb.Checked = !cb.Checked; };
        }

        /// <summary>
        /// Keeps ProgressChanged and Progress for seek bar bindings.
        /// </summary>
        public void Include(SeekBar sb)
        {
            sb.ProgressChanged += (sender, args) => { sb.Progress = sb.Progress + 1; };
        }

        public void Include(RadioGroup radioGroup)
        {
            radioGroup.CheckedChange += (sender, args) => { radioGroup.Check(args.CheckedId); };
        }

        public void Include(RatingBar ratingBar)
        {
            ratingBar.RatingBarChange += (sender, args) => { ratingBar.Rating = 0 + ratingBar.Rating; };
        }

        public void Include(Activity act)
        {
            act.Title = act.Title + "";
        }

        /// <summary>
        /// Keeps CanExecuteChanged, CanExecute and Execute, which command bindings call on
        /// ICommand.
        /// </summary>
        public void Include(System.Windows.Input.ICommand command)
        {
            command.CanExecuteChanged += (s, e) => { if (command.CanExecute(null)) command.Execute(null); };
        }

        /// <summary>
        /// Reading each event-args property in an interpolated string keeps their getters. The
        /// unused local is enough for that.
        /// </summary>
        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged +=
                (s, e) =>
                {
                    var a = $"{e.Action}{e.NewItems}{e.NewStartingIndex}{e.OldItems}{e.OldStartingIndex}";
                };
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged +=
                (sender, e) =>
                {
                    var s = e.PropertyName;
                };
        }

        /// <summary>
        /// Keeps the parameterless constructor so the injector can be created by reflection.
        /// </summary>
        public void Include(MvxPropertyInjector injector)
        {
            new MvxPropertyInjector();
        }

        public void Include(MvxTaskBasedBindingContext context)
        {
            context.Dispose();
            new MvxTaskBasedBindingContext().Dispose();
        }

        /// <summary>
        /// Null arguments are enough, because only a reference to the constructor is needed.
        /// </summary>
        public void Include(MvxViewModelViewTypeFinder viewModelViewTypeFinder)
        {
            new MvxViewModelViewTypeFinder(null, null);
        }

        /// <summary>
        /// References the navigation service and app start constructors so they survive linking.
        /// </summary>
        public void Include(MvxNavigationService service, IMvxViewModelLoader loader, IMvxIoCProvider iocProvider)
        {
            new MvxNavigationService(loader, null, iocProvider);
            new MvxAppStart<MvxNullViewModel>(null, null);
        }

        /// <summary>
        /// Keeps the Console write methods and the ForegroundColor getter and setter.
        /// </summary>
        public void Include(ConsoleColor color)
        {
            Console.Write("");
            Console.WriteLine("");
            var x = Console.ForegroundColor;

            Console.ForegroundColor = ConsoleColor.Red;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.DarkGray;
        }
    }
}
