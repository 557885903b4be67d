/*
 * Maps a Trace kind from scan results to a localized label for WPF display. A single shared
 * Instance serves all bindings; Convert first turns the incoming value into an integer, casts it
 * to Trace and looks the label up in a static table of 32 entries, so boxed enums and plain
 * numbers both work. Conversion back to a Trace is not supported and throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using DataModel.Controllers.ScanControl;

namespace Views.Application.Overview.ScanResults.Converters
{
    public sealed class TraceTypeConverter : IValueConverter
    {
        private static TraceTypeConverter instance;

        /// <summary>
        /// Lazily created on first read and then reused.
        /// </summary>
        public static TraceTypeConverter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TraceTypeConverter();
                }

                return instance;
            }
        }

        /// <summary>
        /// Resource strings are read once, when the class's static fields initialize. Key and
        /// resource names do not always match: DefDate shows TraceTypeDefinitionDate and
        /// FileFullPath shows TraceTypeFile, while Filename shows TraceTypeFileName.
        /// </summary>
        private static Dictionary<Trace, string> map = new Dictionary<Trace, string>(){
            { Trace.ArchiveMember, Properties.Resources.TraceTypeArchiveMember },
            { Trace.Buffer, Properties.Resources.TraceTypeBuffer },
            { Trace.Cookie, Properties.Resources.TraceTypeCookie },
            { Trace.DefDate, Properties.Resources.TraceTypeDefinitionDate },
            { Trace.FileExtension, Properties.Resources.TraceTypeFileExtension },
            { Trace.FileFullPath, Properties.Resources.TraceTypeFile },
            { Trace.Filename, Properties.Resources.TraceTypeFileName },
            { Trace.Folder, Properties.Resources.TraceTypeFolder },
            { Trace.HookCodeSectionRing0, Properties.Resources.TraceTypeHookCodeSectionRing0 },
            { Trace.HookCodeSectionRing3, Properties.Resources.TraceTypeHookCodeSectionRing3 },
            { Trace.HookDevices, Properties.Resources.TraceTypeHookDevices },
            { Trace.HookIat, Properties.Resources.TraceTypeHookIat },
            { Trace.HookIdt, Properties.Resources.TraceTypeHookIdt },
            { Trace.HookNtOSExport, Properties.Resources.TraceTypeHookNtOSExport },
            { Trace.HookSsdt, Properties.Resources.TraceTypeHookSsdt },
            { Trace.HookSysEnter, Properties.Resources.TraceTypeHookSysEnter },
            { Trace.ManagedExe, Properties.Resources.TraceTypeManagedExe },
            { Trace.ManagedFilePath, Properties.Resources.TraceTypeManagedFilePath },
            { Trace.ManagedKey, Properties.Resources.TraceTypeManagedKey },
            { Trace.ManagedMd5, Properties.Resources.TraceTypeManagedMd5 },
            { Trace.Mbr, Properties.Resources.TraceTypeMbr },
            { Trace.Md5, Properties.Resources.TraceTypeMd5 },
            { Trace.MemSig, Properties.Resources.TraceTypeMemSig },
            { Trace.NtDllExport, Properties.Resources.TraceTypeNtDllExport },
            { Trace.Process, Properties.Resources.TraceTypeProcess },
            { Trace.ProcessMemory, Properties.Resources.TraceTypeProcessMemory },
            { Trace.ProcessModule, Properties.Resources.TraceTypeProcessModule },
            { Trace.ProcessThread, Properties.Resources.TraceTypeProcessThread },
            { Trace.Registry, Properties.Resources.TraceTypeRegistry },
            { Trace.RootKit, Properties.Resources.TraceTypeRootkit },
            { Trace.SystemModule, Properties.Resources.TraceTypeSystemModule },
            { Trace.Url, Properties.Resources.TraceTypeUrl },
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // System.Convert must be spelled out because inside this class the name Convert refers
            // to this method. ToInt32 accepts an enum, an int or a numeric string, for example "5"
            // becomes 5 and then the Trace with that number; a null value becomes 0.
            Trace trace = (Trace)System.Convert.ToInt32(value);
            // A number with no entry in the table throws KeyNotFoundException rather than
            // returning a fallback label.
            return TraceTypeConverter.map[trace];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
