/*
 * Internal factory, registered explicitly by AddEVVATRO, that gives each bound parameter an
 * EVVATRO ComplexTypeModelBinder. Each binder is wired with the content serializer and a logger
 * factory, so device uploads are split into serial number and PDF.
 */
using VelraTro.Security.Hardware.EVVATRO.Abstractions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace VelraTro.Security.Hardware.EVVATRO
{
    class ModelBinderFactory : Security.ModelBinderFactory, Abstractions.IModelBinderFactory
    {
        private readonly IServiceProvider _provider;
        private readonly ILoggerFactory _loggerFactory;

        public ModelBinderFactory(IServiceProvider provider, ILoggerFactory loggerFactory)
        {
            _provider = provider;
            _loggerFactory = loggerFactory;
        }

        public override Security.ModelBinding.ComplexTypeModelBinder GetComplexTypeModelBinder(ParameterInfo parameterInfo)
        {
            // The serializer is resolved from the provider on each call; if none is registered,
            // GetService returns null and the binder receives null.
            var contentSerializer = _provider.GetService<Abstractions.IContentSerializer>();
            return new ComplexTypeModelBinder(parameterInfo, contentSerializer, _loggerFactory);
        }
    }
}
