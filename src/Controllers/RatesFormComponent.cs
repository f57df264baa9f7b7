/*
 * Renders the view named by the query's module path, with the query itself as the model.
 */
using GALREVAN.MvcModules.Communication.Rating.Models;
using Microsoft.AspNetCore.Mvc;

namespace GALREVAN.MvcModules.Communication.Rating.Components;

public class RatesFormComponent : ViewComponent
{
    public IViewComponentResult Invoke(RateQueryModel query) => View(query.ModulePath, query);
}
