// Stand-in for System.Windows.Interactivity (the Blend SDK's behaviors; not served). Only what the views use:
// Behavior / Behavior<T> with Attach/Detach, OnAttached/OnDetaching and AssociatedObject, and the attached
// Interaction.Behaviors collection that attaches each behavior to the element it is set on.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]

namespace System.Windows.Interactivity
{
    /// <summary>
    /// An object that can be attached to one <see cref="DependencyObject" /> at a time.
    /// </summary>
    public interface IAttachedObject
    {
        DependencyObject AssociatedObject { get; }

        void Attach(DependencyObject dependencyObject);

        void Detach();
    }

    /// <summary>
    /// Adds behaviour to the element it is attached to; see <see cref="Behavior{T}" />.
    /// </summary>
    public abstract class Behavior : Animatable, IAttachedObject
    {
        private readonly Type associatedType;
        private DependencyObject associatedObject;

        internal Behavior(Type associatedType)
        {
            this.associatedType = associatedType;
        }

        protected DependencyObject AssociatedObject
        {
            get { return associatedObject; }
        }

        DependencyObject IAttachedObject.AssociatedObject
        {
            get { return AssociatedObject; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
            {
                return;
            }

            if (associatedObject != null)
            {
                throw new InvalidOperationException("The behavior is already attached to another object.");
            }

            if (dependencyObject != null && !associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException(string.Format("{0} cannot be attached to {1}; it needs a {2}.",
                    GetType().Name, dependencyObject.GetType().Name, associatedType.Name));
            }

            WritePreamble();
            associatedObject = dependencyObject;
            WritePostscript();
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            WritePreamble();
            associatedObject = null;
            WritePostscript();
        }

        /// <summary>
        /// Called after the behavior is attached to <see cref="AssociatedObject" />.
        /// </summary>
        protected virtual void OnAttached()
        {
        }

        /// <summary>
        /// Called when the behavior is being detached, while <see cref="AssociatedObject" /> is still set.
        /// </summary>
        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// A behavior for elements of type <typeparamref name="T" />.
    /// </summary>
    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior()
            : base(typeof(T))
        {
        }

        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }

    /// <summary>
    /// The behaviors set on one element: each is attached to the element while it is in the collection.
    /// </summary>
    public sealed class BehaviorCollection : FreezableCollection<Behavior>, IAttachedObject
    {
        private readonly List<Behavior> snapshot = new List<Behavior>();
        private DependencyObject associatedObject;

        public BehaviorCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        public DependencyObject AssociatedObject
        {
            get { return associatedObject; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
            {
                return;
            }

            if (associatedObject != null)
            {
                throw new InvalidOperationException("The behavior collection is already attached to another object.");
            }

            WritePreamble();
            associatedObject = dependencyObject;
            WritePostscript();

            foreach (Behavior behavior in this)
            {
                behavior.Attach(dependencyObject);
            }
        }

        public void Detach()
        {
            foreach (Behavior behavior in this)
            {
                behavior.Detach();
            }

            WritePreamble();
            associatedObject = null;
            WritePostscript();
        }

        /// <summary>
        /// Adding a behavior that is already in the collection is accepted here: it goes into the
        /// snapshot twice, and its second Attach returns at once because the element is the same.
        /// The Blend SDK's collection throws on such a duplicate.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var removed = new List<Behavior>();
            var added = new List<Behavior>();

            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                removed.AddRange(snapshot);
                added.AddRange(this);
            }
            else
            {
                if (e.OldItems != null)
                {
                    foreach (Behavior behavior in e.OldItems)
                    {
                        removed.Add(behavior);
                    }
                }

                if (e.NewItems != null)
                {
                    foreach (Behavior behavior in e.NewItems)
                    {
                        added.Add(behavior);
                    }
                }
            }

            foreach (Behavior behavior in removed)
            {
                snapshot.Remove(behavior);
                if (associatedObject != null)
                {
                    behavior.Detach();
                }
            }

            foreach (Behavior behavior in added)
            {
                snapshot.Add(behavior);
                if (associatedObject != null)
                {
                    behavior.Attach(associatedObject);
                }
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new BehaviorCollection();
        }
    }

    /// <summary>
    /// Holds the attached <c>Interaction.Behaviors</c> collection.
    /// </summary>
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors",
                                                typeof(BehaviorCollection),
                                                typeof(Interaction),
                                                new FrameworkPropertyMetadata(null, OnBehaviorsChanged));

        /// <summary>
        /// Gets the behaviors of <paramref name="obj" />, creating the collection on first use.
        /// </summary>
        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
            }

            return behaviors;
        }

        private static void OnBehaviorsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var oldBehaviors = (BehaviorCollection)e.OldValue;
            var newBehaviors = (BehaviorCollection)e.NewValue;

            if (oldBehaviors == newBehaviors)
            {
                return;
            }

            if (oldBehaviors != null && oldBehaviors.AssociatedObject != null)
            {
                oldBehaviors.Detach();
            }

            if (newBehaviors != null && obj != null)
            {
                newBehaviors.Attach(obj);
            }
        }
    }
}
