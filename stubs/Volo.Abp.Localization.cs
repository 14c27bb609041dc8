// Stand-in for the package Volo.Abp.Localization: texts from JSON files; a missing key shows itself.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class AbpLocalizationOptions
{
    public Dictionary<Type, LocalizationResource> Resources { get; } = [];
}

public class LocalizationResource(string defaultCultureName)
{
    public string JsonPath { get; private set; }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        // Only the default culture's file is ever read, so texts don't follow the request's UI
        // culture as they do in the library.
        JsonPath = $"{virtualPath}/{defaultCultureName}.json";
        return this;
    }
}

public static class LocalizationResourceDictionaryExtensions
{
    public static LocalizationResource Add<TResource>(this Dictionary<Type, LocalizationResource> resources, string defaultCultureName)
    {
        return resources[typeof(TResource)] = new LocalizationResource(defaultCultureName);
    }
}

[ExposeServices(typeof(IStringLocalizerFactory))]
public class JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> options, IVirtualFileProvider fileProvider)
    : IStringLocalizerFactory, ISingletonDependency
{
    private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

    public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, Load);

    private IStringLocalizer Load(Type resourceSource)
    {
        if (!options.Value.Resources.TryGetValue(resourceSource, out var resource))
        {
            return new JsonStringLocalizer([]);
        }

        using var stream = fileProvider.GetFileInfo(resource.JsonPath).CreateReadStream();
        var texts = JsonDocument.Parse(stream).RootElement.GetProperty("texts");
        return new JsonStringLocalizer(texts.EnumerateObject().ToDictionary(text => text.Name, text => text.Value.GetString()));
    }

    public IStringLocalizer Create(string baseName, string location) => new JsonStringLocalizer([]);
}

public class JsonStringLocalizer(Dictionary<string, string> texts) : IStringLocalizer
{
    public LocalizedString this[string name] =>
        texts.TryGetValue(name, out var value) ? new LocalizedString(name, value) : new LocalizedString(name, name, resourceNotFound: true);

    public LocalizedString this[string name, params object[] arguments] => new(name, string.Format(this[name].Value, arguments));

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => texts.Select(text => new LocalizedString(text.Key, text.Value));
}
