using DravaLix.Mobile.Application.Abstractions.Dtos;
using System.Collections.Generic;

namespace DravaLix.Mobile.MVVM.Comparers
{
    /// <summary>
    /// Two signal messages are the same message when their ids match.
    /// </summary>
    public class SignalMessageComparer : IEqualityComparer<SignalMessage>
    {
        public bool Equals(SignalMessage x, SignalMessage y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;

            return x.Id == y.Id;
        }

        public int GetHashCode(SignalMessage obj) => obj.Id.GetHashCode();
    }
}
