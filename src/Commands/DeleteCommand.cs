/*
 * Wraps a caller-supplied Action as a Command, so Execute just runs that action with no further
 * logic.
 */
using System;

namespace EvdaNor.Commands
{
	internal sealed class DeleteCommand:Command
	{
		public DeleteCommand(Action commandAction)
			: base()
		{
			_commandAction = commandAction;
		}
		private readonly Action _commandAction;
		
		#region Implementation of Command
		
		public override void Execute()
		{
			_commandAction();
		}
		#endregion
	}
}
