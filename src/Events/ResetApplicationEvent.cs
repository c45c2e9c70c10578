/*
 * Data-free message posted by both Start Over actions.
 */
namespace WordTutor.Events
{
    public class ResetApplicationEvent
    {
    }
}
