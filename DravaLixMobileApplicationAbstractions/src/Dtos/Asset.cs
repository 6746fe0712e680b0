/*
 * Holds an asset's id, name, descriptive texts, provider code, an ordering value and a number of
 * decimal places.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Asset
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string TypeDescription { get; set; }

        public int Order { get; set; }

        public int DecimalPlaces { get; set; }

        public string ProviderCode { get; set; }
    }
}
