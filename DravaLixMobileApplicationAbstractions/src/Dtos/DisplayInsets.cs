/*
 * Top and bottom inset sizes, held as doubles, for laying out content.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class DisplayInsets
    {
        public double Top { get; set; }

        public double Bottom { get; set; }
    }
}
