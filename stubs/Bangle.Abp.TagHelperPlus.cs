// Stand-in for the package Bangle.Abp.TagHelperPlus: an empty module; none of its tag helpers is used.
using Volo.Abp.Modularity;

namespace Bangle.Abp.TagHelperPlus;

public class BangleAbpTagHelperPlusModule : AbpModule
{
}
