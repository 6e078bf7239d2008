/*
 * Plain width and height pair in double precision.
 */
namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>Size</description>
    public class SizeDto
    {
        public SizeDto()
        {
        }

        public SizeDto(double width, double height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Each read builds a new zero-sized instance, so a caller that changes it leaves later
        /// Empty values untouched.
        /// </summary>
        public static SizeDto Empty
        {
            get { return new SizeDto(); }
        }

        /// <summary>Width</summary>
        public double Width { get; set; }

        /// <summary>Height</summary>
        public double Height { get; set; }
    }
}
