/*
 * A multi-value converter that produces the localized "action taken" text for a patch in the
 * update history. The binding must supply two values in this order: the patch action as an int
 * matching DataModel.Settings.PatchManagement.Action, and the patch status as
 * SBPatchManagement_StatusEnum. The status matters only for Install. Any combination that is unset
 * or unmatched yields an empty string.
 */
using System;

using System.Windows;
using System.Windows.Data;

namespace Views.Application.Advanced.Updates.UpdateHistory.Converters
{
    public sealed class AutoPatchActionTakenConverter : IMultiValueConverter
    {
        #region public methods

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The empty string stays as the result whenever no branch below assigns text, so
            // unknown cases show blank instead of failing.
            string actionTaken = string.Empty;
            // Both bindings must have resolved; while either value is still
            // DependencyProperty.UnsetValue, the result is the empty string.
            if (DependencyProperty.UnsetValue != values[0] && DependencyProperty.UnsetValue != values[1])
            {
                // values[0] must be a boxed int, and the case labels cast the Action members to
                // int so they compare with it.
                int hideStatus = (int)values[0];
                Zenvivio.ObjectModel.Interop.NorveLin.SBPatchManagement_StatusEnum patchStauts = (Zenvivio.ObjectModel.Interop.NorveLin.SBPatchManagement_StatusEnum)values[1];

                switch (hideStatus)
                {
                    case (int)DataModel.Settings.PatchManagement.Action.Unassigned:
                        actionTaken = Properties.Resources.AutoPatchActionTakenUnassigned;
                        break;
                    case (int)DataModel.Settings.PatchManagement.Action.Install:
                        // For Install, the status picks the text. Installed gives the installed
                        // text, RestartNeeded and Error both give the pending text, None gives
                        // install-pending, and any other status leaves the result empty. For
                        // example, {(int)Action.Install, StatusRestartNeeded} returns
                        // AutoPatchActionTakenPending.
                        switch (patchStauts)
                        {
                            case Zenvivio.ObjectModel.Interop.NorveLin.SBPatchManagement_StatusEnum.SBPatchManagement_StatusInstalled:
                                actionTaken = Properties.Resources.AutoPatchActionTakenInstalled;
                                break;
                            case Zenvivio.ObjectModel.Interop.NorveLin.SBPatchManagement_StatusEnum.SBPatchManagement_StatusRestartNeeded:
                                actionTaken = Properties.Resources.AutoPatchActionTakenPending;
                                break;
                            case Zenvivio.ObjectModel.Interop.NorveLin.SBPatchManagement_StatusEnum.SBPatchManagement_StatusError:
                                actionTaken = Properties.Resources.AutoPatchActionTakenPending;
                                break;
                            case Zenvivio.ObjectModel.Interop.NorveLin.SBPatchManagement_StatusEnum.SBPatchManagement_StatusNone:
                                actionTaken = Properties.Resources.AutoPatchActionTakenInstallPending;
                                break;
                        }
                        break;
                    case (int)DataModel.Settings.PatchManagement.Action.Ignore:
                        actionTaken = Properties.Resources.AutoPatchActionTakenIgnored;
                        break;
                    case (int)DataModel.Settings.PatchManagement.Action.Hide:
                        actionTaken = Properties.Resources.AutoPatchActionTakenHidden;
                        break;
                    default:
                        break;
                }

            }

            return actionTaken;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
