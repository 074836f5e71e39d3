/*
 * Declares an empty type whose constructor sets no state.
 */
namespace DataAccess.Core.Entities.Airtickets
{
    public class LimitSegment
    {
        public LimitSegment()
        {

        }
    }
}
