/*
 * Adds nothing to Space_Constraint; database rows store its full name for reloading.
 */
namespace TimeTableLinking.Objects.Space_Constraints
{
    public class ConstraintBasicCompulsorySpace : Space_Constraint
    {
    }
}
