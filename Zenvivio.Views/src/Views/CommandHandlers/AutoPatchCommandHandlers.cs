/*
 * A singleton that connects the ManagePendingPatches application command to the modal
 * patch-management dialog. The subscription is made in the private constructor, so it exists only
 * once an instance has been created, for example through GetInstance.
 */
using Infrastructure;
using Infrastructure.UserInterface.Utils;
using Views.Application.Advanced.Updates;

namespace Views.CommandHandlers
{
    public sealed class AutoPatchCommandHandlers : Singleton<AutoPatchCommandHandlers>
    {
        #region Singleton

        private AutoPatchCommandHandlers()
        {
            InitializeCommandHandlers();
        }

        public static AutoPatchCommandHandlers GetInstance()
        {
            return Instance;
        }

        #endregion Singleton

        void ManagePatches(object parameter)
        {
			Utils.ShowDialog<ManagePatchesView>();
        }

        void InitializeCommandHandlers()
        {
            // The += adds this handler alongside any other handlers already attached to the
            // command.
            ControllerCommands.ApplicationCommands.ManagePendingPatches.ExecuteHandler += ManagePatches;
        }
    }
}
