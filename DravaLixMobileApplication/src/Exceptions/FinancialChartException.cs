/*
 * Exception type raised with a message for financial chart failures.
 */
using System;

namespace DravaLix.Mobile.Application.Exceptions
{
    public class FinancialChartException : Exception
    {
        public FinancialChartException(string message) : base(message)
        { }
    }
}
