// Stand-in for the package Bangle.Abp.TagHelperPlus: an empty module.
using Volo.Abp.Modularity;

namespace Bangle.Abp.TagHelperPlus;

public class BangleAbpTagHelperPlusModule : AbpModule
{
}
