// Stand-in for the package Volo.Abp.VirtualFileSystem: the modules' embedded files by path.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        var assembly = typeof(T).Assembly;
        Add(new EmbeddedFileProvider(assembly, assembly.GetName().Name));
    }
}

public interface IVirtualFileProvider : IFileProvider
{
}

/// <summary>
/// Here the earliest-added file set wins a path, while ABP checks the sets in reverse order.
/// </summary>
public class VirtualFileProvider(IOptions<AbpVirtualFileSystemOptions> options)
    : CompositeFileProvider(options.Value.FileSets), IVirtualFileProvider, ISingletonDependency
{
}
