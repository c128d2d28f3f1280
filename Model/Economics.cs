/*
 * Exposes the DataAccess economics data to the model layer without adding members.
 */
namespace Model
{
    public class Economics:DataAccess.Economics
    {
        public Economics()
        {}
    }
}
