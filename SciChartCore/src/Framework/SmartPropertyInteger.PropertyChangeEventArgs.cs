/*
 * Immutable pair of integer values, old then new, handed to handlers of an integer property
 * change.
 */
using System;

namespace SciChart.Core.Framework {
	public partial class SmartPropertyInteger {
		public  class PropertyChangeEventArgs : EventArgs {
			int oldValue;
			int newValue;

			public PropertyChangeEventArgs (int oldValue, int newValue)
			{
                this.oldValue = oldValue;
                this.newValue = newValue;
			}

			public int OldValue {
				get { return oldValue; }
			}

			public int NewValue {
				get { return newValue; }
			}
		}
	}
}
