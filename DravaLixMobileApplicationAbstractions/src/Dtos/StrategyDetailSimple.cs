/*
 * Plain strategy description: an id, a name, a type, and separate texts for the normal and
 * disabled states.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class StrategyDetailSimple
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DisabledDescription { get; set; }
        public string Type { get; set; }
    }
}
