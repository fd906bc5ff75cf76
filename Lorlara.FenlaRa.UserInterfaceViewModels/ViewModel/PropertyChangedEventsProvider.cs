/*
 * Adds a "PropertyNameChanged" event for every property of a registered type that lacks one,
 * through the TypeDescriptor system that data bindings consult. The provider wraps the type's
 * existing provider, and its descriptor appends the new events to the inherited ones. Each added
 * event relays the component's INotifyPropertyChanged.PropertyChanged, filtered to its own
 * property name, as a plain EventHandler. MainViewModel registers MainViewModel and UpsData in its
 * static constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    /// <summary>
    /// Gives a view model type one "PropertyNameChanged" event per property, raised from its
    /// PropertyChanged, for data bindings that follow those events rather than PropertyChanged
    /// (the Windows Forms of Mono does so).
    /// </summary>
    internal class PropertyChangedEventsProvider : TypeDescriptionProvider
    {
        /// <summary>
        /// Chains to the provider already registered for the type, so properties, attributes and
        /// existing events come through unchanged.
        /// </summary>
        private PropertyChangedEventsProvider(Type type) : base(TypeDescriptor.GetProvider(type))
        {
        }

        public static void Register(Type type)
        {
            TypeDescriptor.AddProvider(new PropertyChangedEventsProvider(type), type);
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new Descriptor(base.GetTypeDescriptor(objectType, instance));
        }

        private class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor parent) : base(parent)
            {
            }

            public override EventDescriptorCollection GetEvents() => AddChangedEvents(base.GetEvents());

            public override EventDescriptorCollection GetEvents(Attribute[] attributes) => AddChangedEvents(base.GetEvents(attributes));

            private EventDescriptorCollection AddChangedEvents(EventDescriptorCollection events)
            {
                // Properties that already have their own "XChanged" event are skipped, so real
                // events win and no name appears twice.
                var added = GetProperties().Cast<PropertyDescriptor>()
                    .Where(property => events.Find(property.Name + "Changed", false) == null)
                    .Select(property => new ChangedEvent(property.Name));
                return new EventDescriptorCollection(events.Cast<EventDescriptor>().Concat(added).ToArray());
            }
        }

        private class ChangedEvent : EventDescriptor
        {
            private readonly string _propertyName;
            /// <summary>
            /// Maps each component and handler pair to the wrapper subscribed for it, so
            /// RemoveEventHandler can unsubscribe that same wrapper.
            /// </summary>
            private readonly Dictionary<Tuple<object, Delegate>, PropertyChangedEventHandler> _handlers = new Dictionary<Tuple<object, Delegate>, PropertyChangedEventHandler>();

            public ChangedEvent(string propertyName) : base(propertyName + "Changed", null)
            {
                _propertyName = propertyName;
            }

            /// <summary>
            /// AddEventHandler casts the component to INotifyPropertyChanged, so only such
            /// components can take these events.
            /// </summary>
            public override Type ComponentType => typeof(INotifyPropertyChanged);
            public override Type EventType => typeof(EventHandler);
            public override bool IsMulticast => true;

            public override void AddEventHandler(object component, Delegate value)
            {
                // The wrapper ignores changes to other properties and calls the bound handler with
                // EventArgs.Empty, e.g. a change of "Load" reaches only LoadChanged handlers.
                PropertyChangedEventHandler handler = (sender, e) =>
                {
                    if (e.PropertyName == _propertyName)
                        ((EventHandler)value)(sender, EventArgs.Empty);
                };
                _handlers[Tuple.Create(component, value)] = handler;
                ((INotifyPropertyChanged)component).PropertyChanged += handler;
            }

            public override void RemoveEventHandler(object component, Delegate value)
            {
                var key = Tuple.Create(component, value);
                // A pair that was never added through this descriptor is ignored.
                if (_handlers.TryGetValue(key, out var handler))
                {
                    ((INotifyPropertyChanged)component).PropertyChanged -= handler;
                    _handlers.Remove(key);
                }
            }
        }
    }
}
