/*
 * Description of one threat definition entry: texts, author details, category, levels and a
 * quarantine flag. The constructor assigns each argument to a property with a private setter and
 * converts only canQuarantine, from sbyte to bool.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public sealed class ThreatData
    {
        /// <summary>
        /// The eight string parameters come first and are all positional, so swapping two of them,
        /// such as shortDescription and adviceDescription, still compiles.
        /// </summary>
        public ThreatData(
            string adviceDescription,
            string shortDescription,
            string categoryName,
            string customData,
            string threatData,
            string authorUrl,
            string typeName,
            string author,
            sbyte canQuarantine,
            sbyte optionLevel,
            byte threatLevel,
            byte categoryId,
            uint adviseType
        )
        {
            AdviceDescription = adviceDescription;
            AdviseType = adviseType;
            Author = author;
            AuthorUrl = authorUrl;
            // Any nonzero sbyte becomes true, so -1 and 1 both allow quarantine; optionLevel keeps
            // its raw sbyte.
            CanQuarantine = 0 != canQuarantine;
            CategoryId = categoryId;
            CategoryName = categoryName;
            CustomData = customData;
            // The threatData argument is stored as Data because C# forbids a member named like its
            // enclosing type, ThreatData.
            Data = threatData;
            OptionLevel = optionLevel;
            ShortDescription = shortDescription;
            ThreatLevel = threatLevel;
            TypeName = typeName;
        }

        public string AdviceDescription { get; private set; }

        public uint AdviseType { get; private set; }

        public string Author { get; private set; }

        public string AuthorUrl { get; private set; }

        public bool CanQuarantine { get; private set; }

        public byte CategoryId { get; private set; }

        public string CategoryName { get; private set; }

        public string CustomData { get; private set; }

        public string Data { get; private set; }

        public sbyte OptionLevel { get; private set; }

        public string ShortDescription { get; private set; }

        public byte ThreatLevel { get; private set; }

        public string TypeName { get; private set; }
    }
}
