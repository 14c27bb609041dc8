// Stand-in for the package Volo.Abp.ObjectMapping: the object mapper abstraction.
namespace Volo.Abp.ObjectMapping;

public interface IObjectMapper
{
    TDestination Map<TSource, TDestination>(TSource source);
}
