/*
 * Adds nothing to Time_Constraint; database rows store its full name for reloading.
 */
namespace TimeTableLinking.Objects.Time_Constraints
{
    public class ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour : Time_Constraint
    {
    }
}
