// Stand-in for the package Volo.Abp.Data: extra properties and their typed reading.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Data;

public interface IHasExtraProperties
{
    ExtraPropertyDictionary ExtraProperties { get; }
}

public class ExtraPropertyDictionary : Dictionary<string, object>
{
}

public static class HasExtraPropertiesExtensions
{
    public static TProperty GetProperty<TProperty>(this IHasExtraProperties source, string name, TProperty defaultValue = default)
    {
        if (!source.ExtraProperties.TryGetValue(name, out var value) || value == null)
        {
            return defaultValue;
        }

        // This stub converts under the current culture, while the library converts with the
        // invariant culture.
        return value is TProperty typed ? typed : (TProperty)Convert.ChangeType(value, typeof(TProperty));
    }
}
