// Stand-in for Unity IAP (billing service, not rebuilt): answers unpaid; only a test's own call approves a purchase.
// A product the stand-in store has sold; it carries only its definition's id.
namespace UnityEngine.Purchasing
{
    public class Product
    {
        public Product(ProductDefinition definition)
        {
            this.definition = definition;
        }

        public ProductDefinition definition { get; }
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id)
        {
            this.id = id;
        }

        public string id { get; }
    }
}
