// Stand-in for the suite's secure file eraser program (SecureFileEraser.exe), which the secure file eraser window
// starts from the install folder with the chosen paths quoted. Each file is overwritten with zeros, flushed to disk,
// then deleted; a folder has all its files erased, then goes itself. A path that cannot be erased is reported and
// the exit code is 1.
using System;
using System.IO;

namespace SecureFileEraser
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var failed = 0;
            foreach (var path in args)
            {
                try
                {
                    if (Directory.Exists(path))
                    {
                        foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                            Erase(file);
                        Directory.Delete(path, true);
                    }
                    else
                    {
                        Erase(path);
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("{0}: {1}", path, e.Message);
                    failed++;
                }
            }
            return failed == 0 ? 0 : 1;
        }

        private static void Erase(string file)
        {
            File.SetAttributes(file, FileAttributes.Normal);
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Write, FileShare.None))
            {
                var zeros = new byte[64 * 1024];
                for (var left = stream.Length; left > 0; left -= zeros.Length)
                    stream.Write(zeros, 0, (int)Math.Min(left, zeros.Length));
                stream.Flush(true);
            }
            File.Delete(file);
        }
    }
}
