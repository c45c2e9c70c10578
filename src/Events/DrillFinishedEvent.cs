/*
 * Data-free message posted when a drill's queue runs empty.
 */
namespace WordTutor.Events
{
    public class DrillFinishedEvent
    {
    }
}
