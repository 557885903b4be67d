/*
 * Keeps a program's full path together with its directory and file name, so that bindings can show
 * all three. The constructor splits the given path with Path.GetDirectoryName and
 * Path.GetFileName. Setting FullPath later splits it again through the FilePath and ProgramName
 * setters, so their change notices are raised before FullPath's own.
 */
namespace ViewModels.Application.Advanced.Firewall.ManageHips
{
    public sealed class ProgramViewModel : ViewModelBase
    {
        #region Constructors

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="path"></param>
        public ProgramViewModel( string path )
        {
            // The fields are assigned directly, so no change notices are raised while the object
            // is being built. For example, C:\Tools\app.exe gives the directory C:\Tools and the
            // name app.exe.
            _fullPath = path;
            _filePath = System.IO.Path.GetDirectoryName( path );
            _programName = System.IO.Path.GetFileName( path );
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 'FullPath' property
        /// </summary>
        public string FullPath
        {
            get { return _fullPath; }
            set
            {
                if( value != _fullPath )
                {
                    _fullPath = value;

                    // Each part goes through its setter, which raises a notice only when the new
                    // part differs from the old one. Assigning FilePath or ProgramName on its own
                    // does not change FullPath.
                    FilePath = System.IO.Path.GetDirectoryName( _fullPath );
                    ProgramName = System.IO.Path.GetFileName( _fullPath );

                    OnPropertyChanged( "FullPath" );
                }
            }
        }

        /// <summary>
        /// 'FilePath' property
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                if( value != _filePath )
                {
                    _filePath = value;
                    OnPropertyChanged( "FilePath" );
                }
            }
        }

        /// <summary>
        /// 'ProgramName' property
        /// </summary>
        public string ProgramName
        {
            get { return _programName; }
            set
            {
                if( value != _programName )
                {
                    _programName = value;
                    OnPropertyChanged( "ProgramName" );
                }
            }
        }

        #endregion

        #region Private Fields

        string _fullPath = string.Empty;
        string _filePath = string.Empty;
        string _programName = string.Empty;

        #endregion Private Fields
    }
}
