/*
 * Commands with this refresh stage status only when ChangedStageRun is true.
 */
namespace SolviVia.Drawing.Commands
{
    public interface IChangeStageRunState
    {
        bool ChangedStageRun {get;}
    }
}
