namespace KeyCard
{
	/// <summary>
	/// Base of the commanders: keeps the command and follows its EnableChanged.
	/// </summary>
	public abstract class Commander
	{
		protected Command m_command;

		protected Commander(Command command)
		{
			m_command = command;
			m_command.EnableChanged += new Command.EnableChangedEventHandler(HandleEnableChangedEvent);
		}

		protected abstract void HandleEnableChangedEvent(object sender, Command.EnableChangedEventArgs e);
	}
}
