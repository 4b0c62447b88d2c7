/*
 * Event data holding one Guid, which is set by the constructor and can be replaced later through
 * the read-write Guid property.
 */
using System;

namespace MelraFen.IxvaLin 
{
	public class PluginSelectedExternallyEventArgs: EventArgs
	{
		private Guid guid;

		public PluginSelectedExternallyEventArgs(Guid guid) 
		{
			this.guid = guid;
		}

		public Guid Guid 
		{
			set 
			{
				this.guid = value;
			}
			get 
			{
				return this.guid;
			}
		}
	}
}
