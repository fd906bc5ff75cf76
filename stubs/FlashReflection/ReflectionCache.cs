// Stand-in for the FlashReflection package (not served by the registry): a cache of property
// metadata over System.Reflection, with only the members the project calls.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FlashReflection
{
    public sealed class ReflectionCache
    {
        private readonly ConcurrentDictionary<Type, ReflectionType> _types = new ConcurrentDictionary<Type, ReflectionType>();

        public static ReflectionCache Instance { get; } = new ReflectionCache();

        public ReflectionType GetReflectionType<T>() where T : class
        {
            return _types.GetOrAdd(typeof(T), type => new ReflectionType(type));
        }
    }

    public class ReflectionType
    {
        internal ReflectionType(Type type)
        {
            Properties = new ReflectionPropertyList(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Select(p => new ReflectionProperty(p)).ToList());
        }

        public ReflectionPropertyList Properties { get; }
    }

    public class ReflectionPropertyList : IEnumerable<ReflectionProperty>
    {
        private readonly List<ReflectionProperty> _properties;

        internal ReflectionPropertyList(List<ReflectionProperty> properties) { _properties = properties; }

        public IEnumerator<ReflectionProperty> GetEnumerator() => _properties.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ReflectionProperty
    {
        private readonly PropertyInfo _property;

        internal ReflectionProperty(PropertyInfo property)
        {
            _property = property;
            Attributes = property.GetCustomAttributes(true).OfType<Attribute>().ToList();
        }

        public IEnumerable<Attribute> Attributes { get; }

        public Type PropertyType => _property.PropertyType;

        /// <summary>Sets the property; the value must already have the property's type.</summary>
        public void SetValue(object to, object value)
        {
            _property.SetValue(to, value);
        }
    }
}
