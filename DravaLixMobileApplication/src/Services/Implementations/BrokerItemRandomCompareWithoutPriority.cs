/*
 * Comparer that sorts nulls after non-null items and treats items with the same name as equal.
 * Items with different names are ordered by comparing two fresh random GUIDs, so the result
 * changes on every call.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using System;
using System.Collections.Generic;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    public class BrokerItemRandomCompareWithoutPriority : IComparer<BrokerSimple>
    {
        public int Compare(BrokerSimple x, BrokerSimple y)
        {
            int compareResult = 0;

            if (x is null && y is null)
            {
                compareResult = 0;
            }
            else if (x is not null && y is null)
            {
                compareResult = -1;
            }
            else if (x is null && y is not null)
            {
                compareResult = 1;
            }
            else if (x.Name != y.Name)
            {
                // The sign is random and not kept between calls, so comparing the same pair twice
                // can give opposite answers.
                compareResult = Guid.NewGuid().CompareTo(Guid.NewGuid());
            }

            return compareResult;
        }
    }
}
