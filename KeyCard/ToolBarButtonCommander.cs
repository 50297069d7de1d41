using System.Windows.Forms;

namespace KeyCard
{
	/// <summary>
	/// Commander for toolbar button
	/// </summary>
	public class ToolBarButtonCommander : Commander
	{
		private ToolBarButton m_button;

		protected ToolBarButtonCommander(ToolBarButton button, Command command) : base(command)
		{
			m_button = button;

			// The toolbar raises ButtonClick for all its buttons. The button must already be on a
			// toolbar, or Parent is null.
			button.Parent.ButtonClick +=
				new ToolBarButtonClickEventHandler(HandleUIEvent);
		}


		protected override void HandleEnableChangedEvent(object sender,
			Command.EnableChangedEventArgs e)
		{
			m_button.Enabled = e.IsEnabled;
		}

		private void HandleUIEvent(object sender, ToolBarButtonClickEventArgs e)
		{
			// Every commander on this toolbar receives every click, so only the clicked button's
			// command runs.
			if (m_button == e.Button)
			{
				m_command.Execute();
			}
		}


		public static void Connect(ToolBarButton button, Command command)
		{
			// at construction it connects itself to the Command
			// we never need to refer to the object again after construction
			new ToolBarButtonCommander(button, command);
		}
	}
}
