/*
 * Raises DataChanged for subscribers, forwarding the sender but always passing empty event
 * arguments.
 */
using System;

namespace JalveLin
{
	public class DataEventLogger
	{
		public event EventHandler DataChanged;

		public virtual void OnDataChanged(object sender, EventArgs e)
		{
			if (DataChanged != null)
				DataChanged(sender, EventArgs.Empty);
		}
	}
}
