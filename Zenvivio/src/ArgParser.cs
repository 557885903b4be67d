using System;

namespace Zenvivio
{
    /// <summary>
    /// Base for switch parsers. A subclass gets one callback for each switch or bare word, then one
    /// call to OnDoneParse. The base handlers all return Error, so only the handlers a subclass
    /// overrides can accept input.
    /// </summary>
    internal abstract class ArgParser
    {
        protected enum SwitchStatus
        {
            NoError,
            Error,
            ShowUsage,
        }

        private string[] switchChars;
        private string[] flagSymbols;
        private string[] dataSymbols;
        private bool caseInsensitiveSwitches;

        protected ArgParser(string[] flagSymbols, string[] dataSymbols, bool caseInsensitiveSwitches) :
            this(flagSymbols, dataSymbols, caseInsensitiveSwitches, new string[] { "/", "-" })
        {
        }

        protected ArgParser(string[] flagSymbols, string[] dataSymbols, bool caseInsensitiveSwitches, string[] switchChars)
        {
            // flagSymbols and switchChars must be non-empty. dataSymbols may be null, which turns
            // data switches off.
            if (flagSymbols == null || flagSymbols.Length == 0)
            {
                throw new ArgumentException("Array must be valid", "flagSymbols");
            }

            if (switchChars == null || switchChars.Length == 0)
            {
                throw new ArgumentException("Array must be valid", "switchChars");
            }

            this.flagSymbols = flagSymbols;
            this.dataSymbols = dataSymbols;
            this.caseInsensitiveSwitches = caseInsensitiveSwitches;
            this.switchChars = switchChars;
        }

        public bool Parse(string[] args)
        {
            // Assume we won't get any errors while parsing
            var status = SwitchStatus.NoError;

            if (args == null)
            {
                throw new ArgumentException("Invalid parameter");
            }

            // Show usage since we don't have any params to parse
            if (args.Length == 0)
            {
                // An empty argument list skips the loop and OnDoneParse, shows usage with null and
                // makes Parse return false.
                status = SwitchStatus.ShowUsage;
            }

            var lastBadIndex = -1;

            // Go through all the args
            for (var i = 0; status == SwitchStatus.NoError && i < args.Length; i++)
            {
                // This is set before a data value is consumed, so an error on a data switch
                // reports the switch, not its value. If OnDoneParse fails, the last argument
                // visited is reported.
                lastBadIndex = i;
                var isSwitch = StartsWithSwitchChar(args[i]);

                // This is a switch
                if (isSwitch)
                {
                    var isDataSwitch = false;
                    // Only one leading character is stripped, however long the matched switch
                    // string is.
                    var value = args[i].Substring(1);

                    // Try to find a flag symbol that fits
                    var index = IndexOfSwitch(flagSymbols, value);
                    // If the symbol wasn't found in flag symbols, try data symbols
                    if (-1 == index && dataSymbols != null)
                    {
                        // Flag symbols are searched first, so a name that is in both lists is
                        // always treated as a flag.
                        index = IndexOfSwitch(dataSymbols, value);
                        isDataSwitch = true;
                    }

                    // If we've found a flag symbol
                    if (-1 != index)
                    {
                        string switchSymbol = null;
                        string switchValue = null;

                        if (!isDataSwitch)
                        {
                            // Identify the symbol without the switch char
                            switchSymbol = flagSymbols[index];
                        }
                        else
                        {
                            // Identify the symbol without the switch char
                            switchSymbol = dataSymbols[index];

                            // A data switch takes the next argument as its value. It is an error
                            // if there is no next argument or if that argument starts with a
                            // switch char.
                            if (i + 1 >= args.Length)
                            {
                                // The data switch has no value
                                status = SwitchStatus.Error;
                                break;
                            }

                            i++;
                            switchValue = args[i];

                            if (StartsWithSwitchChar(switchValue))
                            {
                                // The data switch value is another switch
                                status = SwitchStatus.Error;
                                break;
                            }
                        }

                        status = OnSwitch(switchSymbol, switchValue);
                        continue;
                    }

                    // Try to see if it was an A=B type of switch/value
                    var splitData = value.Split('=');
                    // Exactly one '=' is required. "/a=b=c" splits into three parts and is an
                    // error, while "/a=" gives an empty value. The key is upper-cased whatever
                    // caseInsensitiveSwitches says.
                    if (splitData.Length == 2)
                    {
                        status = OnSwitch(splitData[0].ToUpperInvariant(), splitData[1]);
                        continue;
                    }

                    // Unknown switch
                    status = SwitchStatus.Error;
                    break;
                }

                // Not a switch, treat as data
                status = OnNonSwitch(args[i]);
            }

            // If no errors occurred, let the parser check the overall result
            if (status == SwitchStatus.NoError)
            {
                // Runs only after the whole loop finished with NoError, and its result decides
                // what Parse returns.
                status = OnDoneParse();
            }

            if (status == SwitchStatus.ShowUsage)
            {
                OnUsage(null);
            }

            if (status == SwitchStatus.Error)
            {
                string invalidParameter = null;
                // lastBadIndex is -1 only when no argument was visited.
                if (lastBadIndex != -1 && lastBadIndex != args.Length)
                {
                    invalidParameter = args[lastBadIndex];
                }
                OnUsage(invalidParameter);
            }

            return status == SwitchStatus.NoError;
        }

        public abstract void OnUsage(string errorInfo);

        protected virtual SwitchStatus OnSwitch(string switchSymbol, string switchValue)
        {
            return SwitchStatus.Error;
        }

        protected virtual SwitchStatus OnNonSwitch(string value)
        {
            return SwitchStatus.Error;
        }

        protected virtual SwitchStatus OnDoneParse()
        {
            return SwitchStatus.Error;
        }

        private int IndexOfSwitch(string[] switchArray, string value)
        {
            var arrayValue = value;
            // When this flag is true both sides are upper-cased, so matching ignores case. When it
            // is false the ordinal match is exact.
            if (caseInsensitiveSwitches)
            {
                arrayValue = value.ToUpperInvariant();
            }

            var foundIndex = -1;

            for (var i = 0; i < switchArray.Length; i++)
            {
                // Copy the flag 
                var flag = switchArray[i];
                // Convert to upper if we should
                if (caseInsensitiveSwitches)
                {
                    flag = flag.ToUpperInvariant();
                }

                // Do comparison
                if (string.CompareOrdinal(arrayValue, flag) == 0)
                {
                    foundIndex = i;
                    break;
                }
            }
            return foundIndex;
        }

        private bool StartsWithSwitchChar(string value)
        {
            var foundSwitch = false;
            for (var i = 0; !foundSwitch && i < switchChars.Length; i++)
            {
                // Only the first character of the argument is compared with the first character of
                // each switch string.
                if (string.CompareOrdinal(value, 0, switchChars[i], 0, 1) == 0)
                {
                    foundSwitch = true;
                    break;
                }
            }
            return foundSwitch;
        }
    }
}
