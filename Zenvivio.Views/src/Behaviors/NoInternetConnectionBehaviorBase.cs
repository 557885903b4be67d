/*
 * A base behavior that runs a command only while the internet is reachable and otherwise brings up
 * a dialog. Derived behaviors subscribe AssociatedObjectClick to their control's click event. The
 * handler asks InternetHelper for connectivity. When connected, it executes Command with
 * CommandParameter. When not, it resolves the MessageBox setting to a window type and passes that
 * type to Utils.ShowDialog.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using Views.Helpers;
using Infrastructure.UserInterface.Utils;

namespace Views.Application.Behaviors
{
    public class NoInternetConnectionBehaviorBase<T> : Behavior<T> where T : DependencyObject
    {
        #region properties

        /// <summary>Identifies the <see cref="CommandProperty"/> dependency property.</summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(NoInternetConnectionBehaviorBase<T>), new UIPropertyMetadata(null));

        /// <summary>Identifies the <see cref="CommandParameterProperty"/> dependency property.</summary>
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(NoInternetConnectionBehaviorBase<T>), new UIPropertyMetadata(null));

        /// <summary>Identifies the <see cref="MessageBoxProperty"/> dependency property.</summary>
        public static readonly DependencyProperty MessageBoxProperty =
            DependencyProperty.Register("MessageBox", typeof(object), typeof(NoInternetConnectionBehaviorBase<T>), new UIPropertyMetadata(typeof(NoInternetConnectionMessageBox)));

        /// <summary>
        /// Gets or sets the Command parameter.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Gets or sets the CommandParameter.
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Gets or sets the MessageBox type.
        /// </summary>
        public object MessageBox
        {
            get { return GetValue(MessageBoxProperty); }
            set { SetValue(MessageBoxProperty, value); }
        }
        #endregion

        #region private/protected methods

        /// <summary>
        /// This handler is protected so derived behaviors can attach it to their control's click
        /// event; the sender and event arguments are ignored.
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = false)]
        protected void AssociatedObjectClick(object sender, RoutedEventArgs e)
        {
            AssociatedObjectAction();
        }

        [System.Reflection.Obfuscation(Exclude = false)]
        private void AssociatedObjectAction()
        {
            if (InternetHelper.IsInternetConnected())
            {
                // A null Command is skipped without error, and CanExecute is never checked before
                // Execute.
                if (this.Command != null)
                {
                    this.Command.Execute(this.CommandParameter);
                }
            }
            else
            {
                // MessageBox holds either a Type, whose default is NoInternetConnectionMessageBox,
                // or a class name such as "SocialWatchScanNoInternetConnectionMessageBox". A name
                // is matched against the simple Name of every type in this assembly, and Single
                // throws if no type or more than one type matches. Any other value makes the cast
                // throw.
                Type msgBoxType = MessageBox.GetType() == typeof(string) ?
                    Assembly.GetExecutingAssembly().GetTypes().Single(type => type.Name == (string)MessageBox) :
                    (System.Type)MessageBox;

                Utils.ShowDialog(msgBoxType);
            }
        }
        #endregion
    }
}
