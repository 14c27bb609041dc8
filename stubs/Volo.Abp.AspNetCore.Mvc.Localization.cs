// Stand-in for the package Volo.Abp.AspNetCore.Mvc: data-annotation localization options.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.AspNetCore.Mvc.Localization;

public class AbpMvcDataAnnotationsLocalizationOptions
{
    public Dictionary<Assembly, Type> AssemblyResources { get; } = [];

    /// <summary>
    /// Given no assemblies, this stub maps none, while ABP maps the resource type's own assembly.
    /// </summary>
    public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
    {
        foreach (var assembly in assemblies)
        {
            AssemblyResources[assembly] = resourceType;
        }
    }
}
