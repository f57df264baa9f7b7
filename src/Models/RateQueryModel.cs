/*
 * Carries the view path and product id for the rating form.
 */
namespace GALREVAN.MvcModules.Communication.Rating.Models;

public class RateQueryModel
{
    public string ModulePath { get; set; }
    public int ProductId { get; set; }
}
