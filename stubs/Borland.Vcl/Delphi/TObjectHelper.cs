// Stands in for Delphi's TObject on .NET: the class references (TClass, _TObjectAbstractClass and the
// hashed class-reference type the storage unit names) and TObjectHelper, whose static methods
// give every object Free, ClassType, ClassName, ClassParent, InheritsFrom and the other TObject members.
using global::System;
using global::System.Reflection;

namespace Borland.Delphi
{
    /// <summary>A class reference (Delphi "class of TObject"): names the instance type it stands for.</summary>
    public class TClass
    {
        /// <summary>The type whose instances this class reference creates: by default the class
        /// that declares this class-reference class (a translated class nests its own).</summary>
        public virtual Type InstanceType => GetType().DeclaringType;

        public override bool Equals(object obj) => obj is TClass other && other.InstanceType == InstanceType;
        public override int GetHashCode() => InstanceType == null ? 0 : InstanceType.GetHashCode();
        public override string ToString() => InstanceType == null ? "" : InstanceType.Name;
    }

    /// <summary>Base of the class references that the translated classes declare; a subclass sets
    /// FInstanceTypeHandle to its own type.</summary>
    public class _TObjectAbstractClass : TClass
    {
        public RuntimeTypeHandle FInstanceTypeHandle;

        public _TObjectAbstractClass()
        {
        }

        public _TObjectAbstractClass(RuntimeTypeHandle InstanceTypeHandle)
        {
            FInstanceTypeHandle = InstanceTypeHandle;
        }

        public override Type InstanceType => FInstanceTypeHandle.Value == IntPtr.Zero ? base.InstanceType : Type.GetTypeFromHandle(FInstanceTypeHandle);
    }

    /// <summary>The class-reference type that ClassType and ClassParent return (name kept as the
    /// callers spell it).</summary>
    public class __na21253d601aa31a4612b438b : _TObjectAbstractClass
    {
        public __na21253d601aa31a4612b438b()
        {
        }

        public __na21253d601aa31a4612b438b(RuntimeTypeHandle InstanceTypeHandle) : base(InstanceTypeHandle)
        {
        }

        internal static __na21253d601aa31a4612b438b Of(Type type) => type == null ? null : new __na21253d601aa31a4612b438b(type.TypeHandle);
    }

    /// <summary>TObject's members for any .NET object.</summary>
    public static class TObjectHelper
    {
        /// <summary>Frees the object: disposes it when it is disposable. Free on null does nothing.</summary>
        public static void Free(object Self)
        {
            if (Self is IDisposable disposable)
            {
                disposable.Dispose();
            }
        }

        public static __na21253d601aa31a4612b438b ClassType(object Self) => __na21253d601aa31a4612b438b.Of(Self.GetType());

        public static string ClassName(TClass Self) => Self.InstanceType.Name;

        public static bool ClassNameIs(TClass Self, string Name) => string.Equals(Self.InstanceType.Name, Name, StringComparison.OrdinalIgnoreCase);

        public static __na21253d601aa31a4612b438b ClassParent(TClass Self) => __na21253d601aa31a4612b438b.Of(Self.InstanceType.BaseType);

        public static Type ClassInfo(TClass Self) => Self.InstanceType;

        public static bool InheritsFrom(TClass Self, TClass AClass) => AClass != null && AClass.InstanceType.IsAssignableFrom(Self.InstanceType);

        public static MemberInfo MethodAddress(TClass Self, string AName) =>
            Self.InstanceType.GetMethod(AName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);

        public static string MethodName(TClass Self, MemberInfo ACode) => ACode == null ? "" : ACode.Name;

        /// <summary>The object held in the instance field of that name, or null when there is none.</summary>
        public static object FieldAddress(object Self, string AName)
        {
            FieldInfo field = Self.GetType().GetField(AName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return field == null ? null : field.GetValue(Self);
        }

        /// <summary>Hands the message to the object's DefaultHandler method when it has one (TObject's own does nothing).</summary>
        public static void Dispatch(object Self, ref object Message)
        {
            MethodInfo handler = Self.GetType().GetMethod("DefaultHandler", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object).MakeByRefType() }, null);
            if (handler != null)
            {
                object[] args = { Message };
                handler.Invoke(Self, args);
                Message = args[0];
            }
        }
    }
}
