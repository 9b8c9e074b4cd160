// Stand-in for the Composite UI Application Block event broker: topics joining [EventPublication] events to [EventSubscription] methods.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Microsoft.Practices.CompositeUI.Utility;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    public enum ThreadOption
    {
        Publisher,
        Background,
        UserInterface
    }

    public enum PublicationScope
    {
        Global,
        WorkItem,
        Descendants
    }

    [AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
    public class EventPublicationAttribute : Attribute
    {
        public EventPublicationAttribute(string topic)
            : this(topic, PublicationScope.Global)
        {
        }

        public EventPublicationAttribute(string topic, PublicationScope scope)
        {
            Topic = topic;
            Scope = scope;
        }

        public string Topic { get; private set; }

        public PublicationScope Scope { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic)
            : this(topic, ThreadOption.Publisher)
        {
        }

        public EventSubscriptionAttribute(string topic, ThreadOption threadOption)
        {
            Topic = topic;
            ThreadOption = threadOption;
        }

        public string Topic { get; private set; }

        public ThreadOption ThreadOption { get; set; }
    }

    public class EventTopicCollection
    {
        private readonly Dictionary<string, EventTopic> _topics = new Dictionary<string, EventTopic>();

        internal EventTopicCollection()
        {
        }

        public EventTopic this[string topic]
        {
            get
            {
                EventTopic found;
                if (!_topics.TryGetValue(topic, out found))
                {
                    found = new EventTopic(topic);
                    _topics.Add(topic, found);
                }
                return found;
            }
        }
    }

    public class EventTopic
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        internal EventTopic(string name) => Name = name;

        public string Name { get; private set; }

        /// <summary>Calls every subscriber in the scope whose parameter accepts the arguments.</summary>
        public void Fire(object sender, EventArgs e, WorkItem workItem, PublicationScope scope)
        {
            // An exception from a subscriber stops this loop and reaches the publisher, so later
            // subscribers are not called; CAB's event topic calls the remaining subscribers and
            // then throws one EventTopicException holding all the errors.
            foreach (var subscription in _subscriptions.ToArray())
            {
                if (InScope(subscription.WorkItem, workItem, scope))
                {
                    subscription.Invoke(sender, e);
                }
            }
        }

        internal Action AddPublication(object publisher, EventInfo eventInfo, WorkItem workItem, PublicationScope scope)
        {
            var handler = DelegateFactory.Create(eventInfo.EventHandlerType, (s, e) => Fire(s, e, workItem, scope));
            eventInfo.AddEventHandler(publisher, handler);
            return () => eventInfo.RemoveEventHandler(publisher, handler);
        }

        internal Action AddSubscription(object subscriber, MethodInfo method, WorkItem workItem, ThreadOption threadOption)
        {
            var subscription = new Subscription(subscriber, method, workItem, threadOption);
            _subscriptions.Add(subscription);
            return () => _subscriptions.Remove(subscription);
        }

        private static bool InScope(WorkItem subscriber, WorkItem publisher, PublicationScope scope)
        {
            if (scope == PublicationScope.Global)
            {
                return true;
            }
            if (scope == PublicationScope.WorkItem)
            {
                return subscriber == publisher;
            }
            for (var workItem = subscriber; workItem != null; workItem = workItem.Parent)
            {
                if (workItem == publisher)
                {
                    return true;
                }
            }
            return false;
        }

        private class Subscription
        {
            /// <summary>
            /// The subscriber is held by a strong reference, so it stays reachable until the
            /// removal action from AddSubscription runs; CAB's event broker holds subscribers
            /// through weak references.
            /// </summary>
            private readonly object _subscriber;
            private readonly MethodInfo _method;
            private readonly ThreadOption _threadOption;
            private readonly SynchronizationContext _context;
            private readonly int _threadId;

            public Subscription(object subscriber, MethodInfo method, WorkItem workItem, ThreadOption threadOption)
            {
                _subscriber = subscriber;
                _method = method;
                WorkItem = workItem;
                _threadOption = threadOption;
                _context = SynchronizationContext.Current;
                _threadId = Thread.CurrentThread.ManagedThreadId;
            }

            public WorkItem WorkItem { get; private set; }

            public void Invoke(object sender, EventArgs e)
            {
                var parameters = _method.GetParameters();
                if (parameters.Length != 2 || (e != null && !parameters[1].ParameterType.IsInstanceOfType(e)))
                {
                    return;
                }
                Action call = () => WorkItem.Invoke(() => _method.Invoke(_subscriber, new[] { sender, e }));
                if (_threadOption == ThreadOption.Background)
                {
                    ThreadPool.QueueUserWorkItem(_ => call());
                }
                else if (_threadOption == ThreadOption.UserInterface && _context != null
                         && Thread.CurrentThread.ManagedThreadId != _threadId)
                {
                    _context.Send(_ => call(), null);
                }
                else
                {
                    call();
                }
            }
        }
    }
}
