// Stand-in for the package Volo.Abp.AspNetCore.Mvc: the view component base.
using Microsoft.AspNetCore.Mvc;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpViewComponent : ViewComponent
{
}
