// Stand-in for the package Volo.Abp.Authorization: granted when configuration Permissions:<name> is true.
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
