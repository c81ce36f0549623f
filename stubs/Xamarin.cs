// Stand-in for Xamarin.iOS's Foundation and ObjCRuntime, which no registry here serves: key-value
// objects for the native side, and a DispatchProxy runtime in place of the binding generator.
using System.Reflection;
using Foundation;

namespace Foundation
{
    public class NSObject
    {
        protected readonly Dictionary<string, object> values = new();

        /// <summary>
        /// On a plain NSObject an unknown key gives null in this stub, whereas Foundation raises an
        /// exception for an undefined key.
        /// </summary>
        public object ValueForKey(NSString key) => values.GetValueOrDefault(key.ToString());

        public void SetValueForKey(object value, NSString key) => values[key.ToString()] = value;
    }

    public class NSString : NSObject
    {
        readonly string value;

        public NSString(string value)
        {
            this.value = value;
        }

        public override string ToString() => value;
    }

    public class NSDictionary : NSObject
    {
        public NSDictionary(params object[] keysAndValues)
        {
            for (var i = 0; i < keysAndValues.Length; i += 2)
            {
                values[keysAndValues[i].ToString()] = keysAndValues[i + 1];
            }
        }
    }

    public class NSMutableArray : NSObject
    {
    }

    public class ExportAttribute : Attribute
    {
        /// <summary>
        /// This stub drops semantic; Xamarin's ExportAttribute keeps it as its ArgumentSemantic
        /// property.
        /// </summary>
        public ExportAttribute(string selector, ObjCRuntime.ArgumentSemantic semantic = ObjCRuntime.ArgumentSemantic.None)
        {
            Selector = selector;
        }

        public string Selector { get; }
    }
}

namespace ObjCRuntime
{
    public enum ArgumentSemantic
    {
        None,
        Strong
    }

    public class BaseTypeAttribute : Attribute
    {
        /// <summary>
        /// The type is ignored here; the binding generator's BaseTypeAttribute keeps it as its
        /// BaseType property.
        /// </summary>
        public BaseTypeAttribute(Type type)
        {
        }

        public string Name { get; set; }
    }

    public class Runtime : DispatchProxy
    {
        NSObject native;

        public static T Alloc<T>()
        {
            var name = typeof(T).GetCustomAttribute<BaseTypeAttribute>().Name;
            return (T)Bind(typeof(T), (NSObject)Activator.CreateInstance(Type.GetType("WAFKit." + name) ?? typeof(NSObject)));
        }

        static object Bind(Type type, NSObject native)
        {
            var proxy = Create(type, typeof(Runtime));
            ((Runtime)proxy).native = native;
            return proxy;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            var property = method.DeclaringType.GetProperties().FirstOrDefault(p => p.GetMethod == method || p.SetMethod == method);
            var selector = ((MemberInfo)property ?? method).GetCustomAttribute<ExportAttribute>().Selector;
            if (method == property?.SetMethod)
            {
                native.SetValueForKey(args[0], new NSString(selector));
                return null;
            }
            var value = property != null
                ? native.ValueForKey(new NSString(selector))
                : native.GetType().GetMethods().First(m => m.GetCustomAttribute<ExportAttribute>()?.Selector == selector).Invoke(native, args);
            var type = method.ReturnType;
            if (value == null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            return type.IsInterface ? Bind(type, (NSObject)value) : type.IsEnum ? Enum.ToObject(type, value) : value;
        }
    }
}
