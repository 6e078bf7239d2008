using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// A printer font an original font is mapped to.
    /// </summary>
    public class MappedFont : IMappedFont
    {
        public double FontSize { get; set; }

        public double HorizontalScale { get; set; }

        public double MappedRotation0Shift { get; set; }

        public double MappedRotation1Shift { get; set; }

        public double MappedRotation2Shift { get; set; }

        public double MappedRotation3Shift { get; set; }

        public string MappedName { get; set; }

        public IDictionary<string, string> MappedSizes { get; } = new Dictionary<string, string>();

        public IDictionary<string, string> HorizontalMappedSizes { get; } = new Dictionary<string, string>();
    }
}
