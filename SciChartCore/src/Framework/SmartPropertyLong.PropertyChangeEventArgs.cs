/*
 * Immutable pair of long values, old then new, handed to handlers of a long property change.
 */
using System;

namespace SciChart.Core.Framework {
	public partial class SmartPropertyLong {
		public  class PropertyChangeEventArgs : EventArgs {
			long oldValue;
			long newValue;

			public PropertyChangeEventArgs (long oldValue, long newValue)
			{
                this.oldValue = oldValue;
                this.newValue = newValue;
			}

			public long OldValue {
				get { return oldValue; }
			}

			public long NewValue {
				get { return newValue; }
			}
		}
	}
}
