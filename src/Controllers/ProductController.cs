/*
 * Binds the product detail model from request values and renders its default view.
 */
using GALREVAN.MvcModules.Product.Models.ProductDetailModel;
using Microsoft.AspNetCore.Mvc;

namespace GALREVAN.MvcModules.Product.Controllers;

public class ProductController : Controller
{
    public IActionResult Detail(ProductDetailViewModel model) => View(model);
}
