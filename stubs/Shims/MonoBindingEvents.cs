// Stand-in for the WinForms binding to INotifyPropertyChanged that Mono's Binding lacks: Mono
// refreshes a bound control only through a "<Property>Changed" event of the source. This gives each
// Trackable type such events (through a TypeDescriptionProvider) that fire on its PropertyChanged,
// on the thread that bound the control.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using TorleLix.Utilities;

namespace TorleLix.Common;

public static class MonoBindingEvents
{
    private static readonly HashSet<Type> Registered = new();

    /// <summary>Under Mono, gives the type its "<Property>Changed" events once.</summary>
    public static void Register(Type type)
    {
        if (!Platform.RunningOnMono)
            return;
        lock (Registered)
        {
            if (!Registered.Add(type))
                return;
        }
        TypeDescriptor.AddProvider(new Provider(TypeDescriptor.GetProvider(type)), type);
    }

    private sealed class Provider(TypeDescriptionProvider parent) : TypeDescriptionProvider(parent)
    {
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object? instance)
            => new Descriptor(base.GetTypeDescriptor(objectType, instance)!);
    }

    private sealed class Descriptor(ICustomTypeDescriptor parent) : CustomTypeDescriptor(parent)
    {
        public override EventDescriptorCollection GetEvents() => WithChangedEvents(base.GetEvents());

        public override EventDescriptorCollection GetEvents(Attribute[]? attributes) => WithChangedEvents(base.GetEvents(attributes));

        private EventDescriptorCollection WithChangedEvents(EventDescriptorCollection events)
        {
            var all = events.Cast<EventDescriptor>().ToList();
            foreach (PropertyDescriptor property in GetProperties())
                if (events.Find(property.Name + "Changed", false) == null)
                    all.Add(new ChangedEvent(property.Name));
            return new EventDescriptorCollection(all.ToArray());
        }
    }

    private sealed class ChangedEvent(string property) : EventDescriptor(property + "Changed", null)
    {
        private static readonly ConditionalWeakTable<Delegate, PropertyChangedEventHandler> Handlers = new();

        /// <summary>
        /// Fixed to Trackable for every registered type, whereas an event descriptor obtained by
        /// reflection reports the type that declares the event.
        /// </summary>
        public override Type ComponentType => typeof(Trackable);
        public override Type EventType => typeof(EventHandler);
        public override bool IsMulticast => true;

        public override void AddEventHandler(object component, Delegate value)
        {
            var handler = (EventHandler)value;
            var context = SynchronizationContext.Current;
            PropertyChangedEventHandler changed = (_, e) =>
            {
                if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != property)
                    return;
                if (context != null && SynchronizationContext.Current != context)
                    context.Post(_ => handler(component, EventArgs.Empty), null);
                else
                    handler(component, EventArgs.Empty);
            };
            Handlers.Remove(value);
            Handlers.Add(value, changed);
            ((INotifyPropertyChanged)component).PropertyChanged += changed;
        }

        public override void RemoveEventHandler(object component, Delegate value)
        {
            if (Handlers.TryGetValue(value, out var changed))
                ((INotifyPropertyChanged)component).PropertyChanged -= changed;
        }
    }
}
