/*
 * Adapts a delegate into a Command: Execute invokes the action given at construction, once per
 * call.
 */
using System;

namespace EvdaNor.Commands
{
    sealed class CommonCommand: Command
    {
        private readonly Action _commandAction;

        public CommonCommand(Action commandAction)
        {
            _commandAction = commandAction;
        }

        public override void Execute()
        {
            _commandAction();
        }
    }
}
