/*
 * Base type for commands that run one action through Execute.
 */
namespace EvdaNor.Commands
{
    internal abstract class Command
    {
        public abstract void Execute();
    }
}
