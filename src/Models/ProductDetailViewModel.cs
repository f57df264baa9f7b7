/*
 * Nested models bound from product detail requests; query keys like Product.ProductTemplate.Id
 * fill the inner Id.
 */
namespace GALREVAN.MvcModules.Product.Models.ProductDetailModel;

public class ProductDetailViewModel
{
    public string note { get; set; }
    public Product Product { get; set; }
}

public class Product
{
    public ProductTemplate ProductTemplate { get; set; }
}

public class ProductTemplate
{
    public int Id { get; set; }
}
