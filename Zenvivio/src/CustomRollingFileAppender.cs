using log4net.Appender;
using System.IO;

namespace Zenvivio
{
    /// <summary>
    /// Rolling file appender that places log files with a relative path in the user's log folder.
    /// Rooted paths are used as they are.
    /// </summary>
    public sealed class CustomRollingFileAppender : RollingFileAppender
    {
        [System.Reflection.Obfuscation(Exclude = false)]
        private readonly string logFolder;

        #region CTORS

        public CustomRollingFileAppender()
        {
            this.logFolder = Zenvivio.Product.Utils.UserLogFilePath;
        }
        #endregion

        public override string File
        {
            get
            {
                return base.File;
            }
            set
            {
                if (Path.IsPathRooted(value))
                {
                    base.File = value;
                    return;
                }

                base.File = Path.Combine(logFolder, value);
            }
        }
    }
}
