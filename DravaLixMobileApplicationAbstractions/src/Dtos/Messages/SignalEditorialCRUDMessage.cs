/*
 * Pairs one editorial item with an OperationType saying whether it was created, updated or
 * deleted.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class SignalEditorialCRUDMessage
    {
        public SignalMessageEditorialContent Editorial { get; set; }
        public OperationType Operation { get; set; }
    }

    public enum OperationType
    {
        Created,
        Updated,
        Deleted
    }
}
