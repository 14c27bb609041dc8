// Stand-in for the package Volo.Abp.Authorization: the permission store and sign-in are not
// rebuilt; a permission is granted when the configuration value Permissions:<name> is true.
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization.Permissions;

public interface IPermissionChecker
{
    Task<bool> IsGrantedAsync(string name);
}

public class PermissionChecker(IConfiguration configuration) : IPermissionChecker, ITransientDependency
{
    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(configuration.GetValue<bool>("Permissions:" + name));
}
