/*
 * A log4net rolling file appender that keeps rooted log paths as given and places relative ones
 * inside the user log folder read from Utils.UserLogFilePath at construction.
 */
using System.IO;
using System.Reflection;
using log4net.Appender;
using Product;

namespace Infrastructure
{
public sealed class CustomRollingFileAppender : RollingFileAppender
{
    [Obfuscation(Exclude = false)]
    private readonly string logFolder;

    public CustomRollingFileAppender()
    {
        this.logFolder = Utils.UserLogFilePath;
    }

    public override string File
    {
        get { return base.File; }
        set
        {
            if (Path.IsPathRooted(value))
            {
                base.File = value;
            }
            else
            {
                // For example, a value of app.log becomes that file inside the stored log folder.
                var loggingFile = Path.Combine(this.logFolder, value);
                base.File = loggingFile;
            }
        }
    }
}
}
