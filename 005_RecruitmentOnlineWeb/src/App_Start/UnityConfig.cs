using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.ApiIntegration.Services;
using RecruitmentOnlineWeb.IntegrationsManager;
using Unity;

namespace RecruitmentOnlineWeb
{
    /// <summary>
    /// The Unity container that hands the controllers their IApiOnlineRecruitmentService and the
    /// IntegrationManager behind it, through MVC's dependency resolver.
    /// </summary>
    public static class UnityConfig
    {
        public static IUnityContainer Container { get; private set; }

        public static void RegisterComponents(string branchAppConnection = null)
        {
            var container = new UnityContainer();
            container.RegisterType<IIntegrationManager, IntegrationManager>();
            container.RegisterType<IApiOnlineRecruitmentService, ApiOnlineRecruitmentService>();
            Container = container;
            DependencyResolver.SetResolver(new UnityDependencyResolver(container));
        }
    }

    public class UnityDependencyResolver : IDependencyResolver
    {
        private readonly IUnityContainer _container;

        public UnityDependencyResolver(IUnityContainer container)
        {
            _container = container;
        }

        /// <summary>
        /// Classes (controllers) are built by the container; an interface that it does not know is left to MVC.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return serviceType.IsClass && !serviceType.IsAbstract || _container.IsRegistered(serviceType) ? _container.Resolve(serviceType) : null;
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            return _container.IsRegistered(serviceType) ? _container.ResolveAll(serviceType) : Enumerable.Empty<object>();
        }
    }
}
