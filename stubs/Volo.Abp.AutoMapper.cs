// Stand-in for the package Volo.Abp.AutoMapper; maps added with validate are checked at start.
using System;
using System.Collections.Generic;
using AutoMapper;
using AutoMapper.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IMapper>(serviceProvider =>
        {
            var options = serviceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
            var configuration = new MapperConfiguration(expression => options.Configurators.ForEach(configure => configure(expression)));
            options.ValidatingProfiles.ForEach(profile => configuration.Internal().AssertConfigurationIsValid(profile.FullName));
            return configuration.CreateMapper(serviceProvider.GetService);
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        context.ServiceProvider.GetRequiredService<IMapper>();
    }
}

public class AbpAutoMapperOptions
{
    public List<Action<IMapperConfigurationExpression>> Configurators { get; } = [];

    public List<Type> ValidatingProfiles { get; } = [];

    public void AddMaps<TModule>(bool validate = false)
    {
        var assembly = typeof(TModule).Assembly;
        Configurators.Add(expression => expression.AddMaps(assembly));
        if (validate)
        {
            ValidatingProfiles.AddRange(Array.FindAll(assembly.GetTypes(), type => type.IsSubclassOf(typeof(Profile))));
        }
    }
}

public class AutoMapperObjectMapper(IMapper mapper) : IObjectMapper
{
    public TDestination Map<TSource, TDestination>(TSource source) => mapper.Map<TSource, TDestination>(source);
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    /// <summary>
    /// TContext is ignored here, and the plain IObjectMapper is added only if absent. The library
    /// instead registers a mapper for IObjectMapper&lt;TContext&gt;.
    /// </summary>
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
    {
        services.TryAddTransient<IObjectMapper, AutoMapperObjectMapper>();
        return services;
    }
}
