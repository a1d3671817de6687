// Stands in for VCL for .NET's component model (unit Classes): the IComponent and IPersistent
// interfaces, TComponentHelper and TPersistentHelper (TComponent's and TPersistent's members for
// any System.ComponentModel.Component), ownership, names, tags and free notification, plus the
// streaming and design-time types that their signatures name.
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>
    /// Mimics TComponent and TPersistent for plain System.ComponentModel.Component objects by
    /// keeping each component's owner, name, tag, state flags and free-notification list in a weak
    /// side table. The streaming and design-time types here are empty shells.
    /// </summary>
    public enum TOperation
    {
        opInsert,
        opRemove
    }

    public delegate void TGetChildProc(Component Child);

    /// <summary>Reads or writes a component stream (form files); no form files are read here.</summary>
    public abstract class TFiler
    {
    }

    public abstract class TReader : TFiler
    {
    }

    public abstract class TWriter : TFiler
    {
    }

    /// <summary>An action that components may execute or update.</summary>
    public abstract class TBasicAction : Component
    {
    }

    /// <summary>The designer a component reports changes to (design time only).</summary>
    public interface IDesignerNotify
    {
    }

    /// <summary>The site of a sited component.</summary>
    public abstract class TComponentSite : ISite
    {
        public abstract global::System.ComponentModel.IComponent Component { get; }
        public abstract IContainer Container { get; }
        public abstract bool DesignMode { get; }
        public abstract string Name { get; set; }
        public abstract object GetService(Type serviceType);
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class TComponentNameAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class TFileNameAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class TCaptionAttribute : Attribute
    {
    }

    /// <summary>TComponent's virtual methods, implemented by components.</summary>
    public interface IComponent
    {
        void SetName(string NewName);
        void GetChildren(TGetChildProc Proc, Component Root);
        Component GetChildOwner();
        Component GetChildParent();
        void Loaded();
        void Notification(Component AComponent, TOperation Operation);
        void PaletteCreated();
        void ReadState(TReader Reader);
        void SetChildOrder(Component Child, int Order);
        void Updating();
        void Updated();
        void ValidateRename(Component AComponent, string CurName, string NewName);
        void ValidateContainer(Component AComponent);
        void ValidateInsert(Component AComponent);
        void WriteState(TWriter Writer);
    }

    /// <summary>TPersistent's virtual methods.</summary>
    public interface IPersistent
    {
        void DefineProperties(TFiler Filer);
        MarshalByRefObject GetOwner();
        void AssignTo(MarshalByRefObject Dest);
    }

    /// <summary>Walks the components a component owns.</summary>
    public class TComponentEnumerator
    {
        private readonly List<Component> FList;
        private int FIndex = -1;

        internal TComponentEnumerator(List<Component> List) { FList = List; }

        public Component Current => FList[FIndex];

        public bool MoveNext() => ++FIndex < FList.Count;
    }

    /// <summary>TComponent's members for any component: owner and owned components, name, tag,
    /// state flags and free notification.</summary>
    public static class TComponentHelper
    {
        private sealed class State
        {
            public string Name = "";
            public object Tag;
            public Component Owner;
            public readonly List<Component> Components = new List<Component>();
            public readonly List<Component> FreeNotifies = new List<Component>();
            public bool Loading, Destroying, Updating, Ancestor, Designing, Inline, DesignInstance, SubComponent;
        }

        private static readonly ConditionalWeakTable<Component, State> States = new ConditionalWeakTable<Component, State>();

        private static State Of(Component c) => States.GetValue(c, key =>
        {
            key.Disposed += (sender, args) => HandleDisposed(key, sender, args);
            return new State();
        });

        private static void Notify(Component c, Component AComponent, TOperation Operation)
        {
            if (c is IComponent component) component.Notification(AComponent, Operation);
            else Notification(c, AComponent, Operation);
        }

        public static void Create(Component Self, Component AOwner)
        {
            Of(Self);
            if (AOwner != null) InsertComponent(AOwner, Self);
        }

        internal static Component Owner(Component Self) => Of(Self).Owner;

        public static string GetName(Component Self) => Of(Self).Name;

        public static void SetName(Component Self, string NewName)
        {
            State s = Of(Self);
            // Unlike Delphi, which raises EComponentError for a name that is not a valid
            // identifier, this stub accepts any name, and ChangeName turns null into an empty
            // name.
            if (s.Name == NewName) return;
            if (s.Owner != null)
            {
                if (s.Owner is IComponent owner) owner.ValidateRename(Self, s.Name, NewName);
                else ValidateRename(s.Owner, Self, s.Name, NewName);
            }
            ChangeName(Self, NewName);
        }

        /// <summary>The name is written by the component's own state, not as a property.</summary>
        public static bool stored_Name(Component Self) => false;

        public static object GetTag(Component Self) => Of(Self).Tag;

        public static void SetTag(Component Self, object Value) => Of(Self).Tag = Value;

        public static void ChangeName(Component Self, string NewName) => Of(Self).Name = NewName ?? "";

        public static void DefineProperties(Component Self, TFiler Filer)
        {
        }

        public static void GetChildren(Component Self, TGetChildProc Proc, Component Root)
        {
        }

        public static Component GetChildOwner(Component Self) => null;

        public static Component GetChildParent(Component Self) => Self;

        public static MarshalByRefObject GetOwner(Component Self) => Of(Self).Owner;

        public static TComponentSite GetSiteObject(Component Self) => Self.Site as TComponentSite;

        /// <summary>A disposed component leaves its owner and everyone it notified hears of it.</summary>
        public static void HandleDisposed(Component Self, object Sender, EventArgs Args)
        {
            // Unlike Delphi's TComponent destructor, disposing here does not free the components
            // this one owns; only free-notified components hear opRemove, and the owner drops it.
            State s = Of(Self);
            foreach (Component c in s.FreeNotifies.ToArray()) Notify(c, Self, TOperation.opRemove);
            s.FreeNotifies.Clear();
            if (s.Owner != null) RemoveComponent(s.Owner, Self);
        }

        public static void Loaded(Component Self) => Of(Self).Loading = false;

        /// <summary>Forgets a removed component that this one owned or watched.</summary>
        public static void Notification(Component Self, Component AComponent, TOperation Operation)
        {
            // Delphi's TComponent.Notification also passes the call on to every owned component;
            // this stub only drops AComponent from the free-notification list.
            if (Operation == TOperation.opRemove && AComponent != null) Of(Self).FreeNotifies.Remove(AComponent);
        }

        public static void PaletteCreated(Component Self)
        {
        }

        /// <summary>
        /// Delphi's ReadState reads the component's data from the Reader; this stub only marks the
        /// component as loading.
        /// </summary>
        public static void ReadState(Component Self, TReader Reader) => Of(Self).Loading = true;

        public static void SetAncestor(Component Self, bool Value) => Of(Self).Ancestor = Value;

        public static void SetDesigning(Component Self, bool Value, bool SetChildren)
        {
            Of(Self).Designing = Value;
            if (SetChildren) foreach (Component c in Of(Self).Components) SetDesigning(c, Value, true);
        }

        public static void SetInline(Component Self, bool Value) => Of(Self).Inline = Value;

        public static void SetDesignInstance(Component Self, bool Value) => Of(Self).DesignInstance = Value;

        public static void SetChildOrder(Component Self, Component Child, int Order)
        {
        }

        public static void Updating(Component Self) => Of(Self).Updating = true;

        public static void Updated(Component Self) => Of(Self).Updating = false;

        /// <summary>Refuses a name that another component of the same owner already has.</summary>
        public static void ValidateRename(Component Self, Component AComponent, string CurName, string NewName)
        {
            if (string.IsNullOrEmpty(NewName) || string.Equals(CurName, NewName, StringComparison.OrdinalIgnoreCase)) return;
            Component other = FindComponent(Self, NewName);
            // Delphi raises EComponentError with this message; this stub throws a plain Exception.
            if (other != null && other != AComponent)
                throw new Exception("A component named " + NewName + " already exists");
        }

        public static void ValidateContainer(Component Self, Component AComponent)
        {
            if (AComponent is IComponent container) container.ValidateInsert(Self);
        }

        public static void ValidateInsert(Component Self, Component AComponent)
        {
        }

        public static void WriteState(Component Self, TWriter Writer)
        {
        }

        /// <summary>Frees every component this one owns.</summary>
        public static void DestroyComponents(Component Self)
        {
            State s = Of(Self);
            while (s.Components.Count > 0)
            {
                Component c = s.Components[s.Components.Count - 1];
                RemoveComponent(Self, c);
                TObjectHelper.Free(c);
            }
        }

        public static void Destroying(Component Self)
        {
            State s = Of(Self);
            if (s.Destroying) return;
            s.Destroying = true;
            foreach (Component c in s.Components) Destroying(c);
        }

        /// <summary>
        /// Delphi's ExecuteAction runs the action when the action handles this component as its
        /// target; this stub, like UpdateAction, always returns false.
        /// </summary>
        public static bool ExecuteAction(Component Self, TBasicAction Action) => false;

        public static Component FindComponent(Component Self, string AName)
        {
            if (string.IsNullOrEmpty(AName)) return null;
            foreach (Component c in Of(Self).Components)
            {
                if (string.Equals(GetName(c), AName, StringComparison.OrdinalIgnoreCase)) return c;
            }
            return null;
        }

        public static void FreeNotification(Component Self, Component AComponent)
        {
            if (AComponent == null || AComponent == Self) return;
            if (!Of(AComponent).FreeNotifies.Contains(Self)) Of(AComponent).FreeNotifies.Add(Self);
            if (!Of(Self).FreeNotifies.Contains(AComponent)) Of(Self).FreeNotifies.Add(AComponent);
        }

        public static void RemoveFreeNotification(Component Self, Component AComponent)
        {
            if (AComponent == null) return;
            Of(AComponent).FreeNotifies.Remove(Self);
            Of(Self).FreeNotifies.Remove(AComponent);
        }

        public static TComponentEnumerator GetEnumerator(Component Self) => new TComponentEnumerator(new List<Component>(Of(Self).Components));

        public static Component GetParentComponent(Component Self) => null;

        public static string GetNamePath(Component Self) => GetName(Self);

        public static bool HasParent(Component Self) => false;

        /// <summary>Makes Self the owner of AComponent.</summary>
        public static void InsertComponent(Component Self, Component AComponent)
        {
            // Unlike Delphi's InsertComponent, this skips ValidateContainer and does not pass the
            // owner's designing state on to the new component.
            State child = Of(AComponent);
            if (child.Owner != null) RemoveComponent(child.Owner, AComponent);
            if (Self is IComponent owner) owner.ValidateRename(AComponent, null, child.Name);
            else ValidateRename(Self, AComponent, null, child.Name);
            Of(Self).Components.Add(AComponent);
            child.Owner = Self;
            Notify(Self, AComponent, TOperation.opInsert);
        }

        public static void RemoveComponent(Component Self, Component AComponent)
        {
            State s = Of(Self);
            if (!s.Components.Remove(AComponent)) return;
            Of(AComponent).Owner = null;
            Notify(Self, AComponent, TOperation.opRemove);
        }

        public static void SetParentComponent(Component Self, Component Value)
        {
        }

        public static void SetSubComponent(Component Self, bool IsSubComponent) => Of(Self).SubComponent = IsSubComponent;

        public static bool UpdateAction(Component Self, TBasicAction Action) => false;

        public static bool IsImplementorOf(Component Self, object I) => I != null && ReferenceEquals(I, Self);

        /// <summary>Watches (opInsert) or stops watching (opRemove) the component behind I.</summary>
        public static bool ReferenceInterface(Component Self, object I, TOperation Operation)
        {
            if (!(I is Component c)) return false;
            if (Operation == TOperation.opInsert) FreeNotification(Self, c); else RemoveFreeNotification(Self, c);
            return true;
        }

        public static void ChangeComponentName(Component Instance, string NewName) => ChangeName(Instance, NewName);

        public static void SetComponentParent(Component Instance, Component Parent) => SetParentComponent(Instance, Parent);

        /// <summary>Registers a class as a COM server (ActiveX); components of these parts are none.</summary>
        public static void UpdateRegistry(TClass Self, bool Register, string ClassID, string ProgID)
        {
        }
    }

    /// <summary>TPersistent's Assign and AssignTo for any object.</summary>
    public static class TPersistentHelper
    {
        /// <summary>Copies Source into Self by asking Source to assign itself.</summary>
        public static void Assign(MarshalByRefObject Self, MarshalByRefObject Source)
        {
            if (Source is IPersistent persistent) persistent.AssignTo(Self);
            else AssignTo(Source, Self);
        }

        /// <summary>The fallback: Self cannot be assigned to Dest.</summary>
        public static void AssignTo(MarshalByRefObject Self, MarshalByRefObject Dest)
        {
            string source = Self == null ? "nil" : Self.GetType().Name;
            // Delphi raises EConvertError with this message; this stub throws
            // InvalidCastException.
            throw new InvalidCastException("Cannot assign a " + source + " to a " + (Dest == null ? "nil" : Dest.GetType().Name));
        }

        /// <summary>No designer runs in a program.</summary>
        public static IDesignerNotify GetRootDesigner(object Self) => null;
    }
}
