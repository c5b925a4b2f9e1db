/*
 * Maps an object to a destination type by resolving an ITypeConverter for the source and
 * destination pair from the service provider and calling its Convert method through reflection.
 * The untyped overload uses the runtime type of the source, while the generic one uses the static
 * type argument. The source must be non-null and a converter must be registered, since both are
 * dereferenced.
 */
using System;
using System.Reflection;

namespace Cydebex.Mapper
{
    public interface ITypeConverter<in TSource, out TDestiny>
    {
        TDestiny Convert(TSource source);
    }

    public interface IMapper
    {
        TDestiny Map<TDestiny>(Type sourceType, object source);
        TDestiny Map<TDestiny>(object source);
        TDestiny Map<TDestiny, TSource>(TSource source);
    }

    public class Mapper : IMapper
    {
        private readonly IServiceProvider _serviceProvider;

        public Mapper(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public TDestiny Map<TDestiny>(Type sourceType, object source)
        {
            var converter = typeof(ITypeConverter<,>).MakeGenericType(sourceType, typeof(TDestiny));
            var typeConverter = _serviceProvider.GetService(converter);
            // Convert is looked up by the runtime type of the source, and a missing match raises
            // MissingMethodException.
            var method = typeConverter.GetType().GetMethod("Convert", new[] { source.GetType() });

            if (method == null)
                throw new MissingMethodException("Missing method 'Convert'");

            return (TDestiny)method.Invoke(typeConverter, new[] { source });
        }

        public TDestiny Map<TDestiny>(object source)
        {
            return Map<TDestiny>(source.GetType(), source);
        }

        public TDestiny Map<TDestiny, TSource>(TSource source)
        {
            return Map<TDestiny>(typeof(TSource), source);
        }
    }
}
