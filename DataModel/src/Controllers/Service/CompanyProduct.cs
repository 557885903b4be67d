/*
 * Company and product name strings, both set by the constructor and read-only from outside.
 */
namespace DataModel.Controllers.Service
{
    public sealed class CompanyProduct
    {
        public CompanyProduct( string company, string product )
        {
            Company = company;
            Product = product;
        }

        public string Company { get; private set; }

        public string Product { get; private set; }
    }
}
