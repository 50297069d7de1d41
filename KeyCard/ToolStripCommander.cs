using System;
using System.Windows.Forms;

namespace KeyCard
{
	/// <summary>
	/// ToolStripCommander
	/// </summary>
	public class ToolStripCommander : Commander
	{
		/// <summary>
		/// Tool-strip button whose Click runs the command and whose Enabled follows it. Its Click
		/// handler references this commander, so the commander lives as long as the button even
		/// though Connect keeps no reference.
		/// </summary>
		private ToolStripButton m_item;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="item"></param>
		/// <param name="command"></param>
		protected ToolStripCommander(ToolStripButton item, Command command) : base(command)
		{
			// 受領
			m_item = item;

			// クリックイベント
			m_item.Click += new System.EventHandler(HandleUIEvent);
		}

		/// <summary>
		/// HandleEnableChangedEvent
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void HandleEnableChangedEvent(object sender, Command.EnableChangedEventArgs e)
		{
			// Enableプロパティ
			m_item.Enabled = e.IsEnabled;
		}

		/// <summary>
		/// HandleUIEvent
		/// </summary>
		/// <param name="sender"></param> 
		/// <param name="e"></param>
		private void HandleUIEvent(object sender, System.EventArgs e)
		{
			// 処理の実行
			m_command.Execute();
		}

		/// <summary>
		/// Connect
		/// </summary>
		/// <param name="item"></param>
		/// <param name="command"></param>
		public static void Connect(ToolStripButton item, Command command)
		{
			// at construction it connects itself to the Command
			// we never need to refer to the object again after construction
			new ToolStripCommander(item, command);
		}
	}
}
