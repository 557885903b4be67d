/*
 * Describes one intrusion-detection rule for display. Its category, numeric id and text are fixed
 * once it is constructed, while its enabled flag can change and raises a change notice when it
 * does.
 */
namespace ViewModels.Application.Advanced.Firewall.ManageIds
{
    public sealed class IdsRuleViewModel : ViewModelBase
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="category"></param>
        /// <param name="id"></param>
        /// <param name="isEnabled"></param>
        /// <param name="rule"></param>
        public IdsRuleViewModel( string category, ulong id, bool isEnabled, string rule)
        {
            Category = category;
            Id = id;
            // This goes through the setter. The backing field starts as false, so a false argument
            // raises no notice, and a true argument raises IsEnabled while the object is still
            // being built.
            IsEnabled = isEnabled;
            Rule = rule;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 'IsEnabled' property
        /// </summary>
        private bool isEnabled;
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if( value != isEnabled )
                {
                    isEnabled = value;
                    OnPropertyChanged( "IsEnabled" );
                }
            }
        }

        /// <summary>
        /// 'Category' property
        /// </summary>
        public string Category
        {
            // Only the constructor sets this. It raises no change notice because it never changes
            // afterward; the same holds for Id and Rule.
            get; private set;
        }

        /// <summary>
        /// 'Id' property
        /// </summary>
        public ulong Id
        {
            get; private set;
        }

        /// <summary>
        /// 'Rule' property
        /// </summary>
        public string Rule
        {
            get; private set;
        }

        #endregion
    }
}
