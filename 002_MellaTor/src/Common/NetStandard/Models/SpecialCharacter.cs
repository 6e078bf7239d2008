namespace MellaTor.Common.NetStandard.Models
{
    /// <summary>
    /// A control or FNC character with the placeholder name it is written as, e.g. 13 as "CR".
    /// </summary>
    public class SpecialCharacter
    {
        public SpecialCharacter(int asciiCode, string shortName, string description)
        {
            AsciiCode = asciiCode;
            ShortName = shortName;
            Description = description;
        }

        public int AsciiCode { get; }

        public string ShortName { get; }

        public string Description { get; }
    }
}
