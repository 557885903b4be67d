/*
 * These tests check how CommandLineArgumentParser turns arguments into flags. Upper-case words
 * such as SCAN set their own flag. Switches starting with a slash or dash set options, and a
 * switch may carry a value after an equals sign. Unknown or lower-case words are skipped, while an
 * unknown switch ends parsing and Parse returns false. One test runs the startup commands in an
 * application domain of its own to count how often SYSTEMHISTORY opens the update history.
 */
using Xunit;
using Zenvivio;

namespace Security.Tests
{
    public class CommandLineTests
    {
        [Fact]
        public void WordsAndSwitchesSetTheirFlags()
        {
            var parser = new CommandLineArgumentParser();
            // The list mixes a bare switch (/M), a switch with a value (/beta=x) and three words.
            // ShowEmailHistory staying false shows that each word sets only its own flag.
            parser.Parse(new[] { "/M", "SCAN", "SCANHISTORY", "SYSTEMUPDATEAPPLY", "/beta=x" });

            Assert.True(parser.RunMinimized);
            Assert.True(parser.IsRightClickScan);
            Assert.True(parser.ShowScanHistory);
            Assert.True(parser.ShowSystemUpdateApply);
            Assert.True(parser.SetBetaVendor);
            Assert.Equal("x", parser.BetaVendor);
            Assert.False(parser.ShowEmailHistory);
        }

        [Fact]
        public void BetaAsAFlagSetsNoVendor()
        {
            var parser = new CommandLineArgumentParser();
            // A dash works as a switch prefix like the slash, and the switch name matches in upper
            // case here as it did in lower case above. With no =value, SetBetaVendor is set while
            // BetaVendor stays null.
            parser.Parse(new[] { "-BETA" });

            Assert.True(parser.SetBetaVendor);
            Assert.Null(parser.BetaVendor);
        }

        [Fact]
        public void EmptyArgumentListParsesToNothing()
        {
            var parser = new CommandLineArgumentParser();

            // An empty list makes Parse return false and leaves every flag at its default.
            Assert.False(parser.Parse(new string[0]));
            Assert.False(parser.RunMinimized);
            Assert.False(parser.IsRightClickScan);
        }

        [Fact]
        public void UnknownOrLowerCaseWordIsIgnoredAndParsingGoesOn()
        {
            var parser = new CommandLineArgumentParser();
            // The lower-case "scan" does not match SCAN, yet parsing goes on past it and past
            // NOSUCHWORD, so EMAILHISTORY still sets its flag.
            parser.Parse(new[] { "NOSUCHWORD", "scan", "EMAILHISTORY" });

            Assert.False(parser.IsRightClickScan);
            Assert.True(parser.ShowEmailHistory);
        }

        [Fact]
        public void UnknownSwitchStopsParsing()
        {
            var parser = new CommandLineArgumentParser();

            // The unknown switch /x ends parsing with false before SCAN is read. The same parser
            // is reused for /a=b=c, which also stops parsing, so APHISTORY after it is never read.
            Assert.False(parser.Parse(new[] { "/x", "SCAN" }));
            Assert.False(parser.IsRightClickScan);
            Assert.False(parser.Parse(new[] { "/a=b=c", "APHISTORY" }));
            Assert.False(parser.ShowActiveProtectionHistory);
        }

        /// <summary>The SYSTEMHISTORY word opens the update history, through the view handlers the start creates.</summary>
        [Fact]
        public void SystemHistoryWordShowsTheUpdateHistory()
        {
            // A domain of its own: the view handlers join commands that open windows, which cannot open here.
            var domain = System.AppDomain.CreateDomain("Views", null, new System.AppDomainSetup { ApplicationBase = System.AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                // CreateInstanceAndUnwrap builds ViewHandlers inside the new domain and returns a
                // proxy to it, which works because ViewHandlers derives from MarshalByRefObject.
                // The handlers and command subscriptions it creates therefore live only in that
                // domain.
                var views = (ViewHandlers)domain.CreateInstanceAndUnwrap(typeof(ViewHandlers).Assembly.FullName, typeof(ViewHandlers).FullName);
                Assert.Equal(1, views.UpdateHistoryShownBy("SYSTEMHISTORY"));
            }
            finally
            {
                // The domain is unloaded in finally, so its handlers and static command state are
                // dropped even when the assertion fails.
                System.AppDomain.Unload(domain);
            }
        }

        public sealed class ViewHandlers : System.MarshalByRefObject
        {
            public int UpdateHistoryShownBy(string word)
            {
                // GetInstance is called only so the application's command handlers exist before
                // the start runs; the instance it returns is not kept.
                Views.CommandHandlers.ApplicationCommandHandlers.GetInstance();
                var shown = 0;
                // This counts executions of UpdateHistory, so the expected result of 1 means
                // StartupCommands.Execute runs that command exactly once for the word.
                Commands.ViewCommands.UpdateHistory.ExecuteHandler += o => shown++;
                var arguments = new CommandLineArgumentParser();
                arguments.Parse(new[] { word });
                StartupCommands.Execute(arguments);
                return shown;
            }
        }

        [Fact]
        public void NullArgumentsAreRefused()
        {
            // Assert.Throws matches the exact exception type, so Parse(null) must throw
            // ArgumentException itself; a derived type such as ArgumentNullException would fail
            // this test.
            Assert.Throws<System.ArgumentException>(() => new CommandLineArgumentParser().Parse(null));
        }
    }
}
