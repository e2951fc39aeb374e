// Stand-in for Ninject 1.x (Ninject.Core), which no package registry serves: only the members that
// Odin.Silverlight calls. A constant bound by a module is returned as it is; any other class is created
// and its [Inject] properties are filled from the kernel.
using System;
using System.Collections.Generic;

namespace Ninject.Core
{
    public interface IKernel
    {
        T Get<T>();
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class InjectAttribute : Attribute
    {
    }

    public abstract class StandardModule
    {
        internal IDictionary<Type, object> Constants { get; set; }

        public abstract void Load();

        protected Binding<T> Bind<T>()
        {
            return new Binding<T>(Constants);
        }
    }

    public class Binding<T>
    {
        private readonly IDictionary<Type, object> _constants;

        internal Binding(IDictionary<Type, object> constants)
        {
            _constants = constants;
        }

        public void ToConstant(T value)
        {
            _constants[typeof(T)] = value;
        }
    }

    public class StandardKernel : IKernel
    {
        private readonly IDictionary<Type, object> _constants = new Dictionary<Type, object>();

        public StandardKernel(params StandardModule[] modules)
        {
            foreach (var module in modules)
            {
                module.Constants = _constants;
                module.Load();
            }
        }

        public T Get<T>()
        {
            return (T)Get(typeof(T));
        }

        private object Get(Type type)
        {
            object constant;
            if (_constants.TryGetValue(type, out constant))
                return constant;

            var instance = Activator.CreateInstance(type);
            foreach (var property in type.GetProperties())
            {
                if (property.IsDefined(typeof(InjectAttribute), true))
                    property.SetValue(instance, Get(property.PropertyType), null);
            }
            return instance;
        }
    }
}
