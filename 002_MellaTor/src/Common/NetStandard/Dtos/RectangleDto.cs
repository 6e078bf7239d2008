namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>Rectangle</description>
    public class RectangleDto
    {
        /// <summary>Left</summary>
        public double Left { get; set; }

        /// <summary>Right</summary>
        public double Right { get; set; }

        /// <summary>Top</summary>
        public double Top { get; set; }

        /// <summary>Bottom</summary>
        public double Bottom { get; set; }
    }
}
