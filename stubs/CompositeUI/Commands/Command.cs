// Stand-in for the Composite UI Application Block commands: named actions run by handlers and fired by UI invokers.
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Utility;

namespace Microsoft.Practices.CompositeUI.Commands
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CommandHandlerAttribute : Attribute
    {
        public CommandHandlerAttribute(string commandName) => CommandName = commandName;

        public string CommandName { get; private set; }
    }

    public class Command
    {
        public Command(string name) => Name = name;

        public string Name { get; private set; }

        public event EventHandler ExecuteAction;

        public void Execute() => ExecuteAction?.Invoke(this, EventArgs.Empty);

        /// <summary>Hooks the invoker's event of that name, whatever its delegate type, to Execute.</summary>
        public void AddInvoker(object invoker, string eventName)
        {
            var eventInfo = invoker.GetType().GetEvent(eventName);
            if (eventInfo == null)
            {
                throw new ArgumentException(invoker.GetType().FullName + " has no event '" + eventName + "'.");
            }
            eventInfo.AddEventHandler(invoker, DelegateFactory.Create(eventInfo.EventHandlerType, (s, e) => Execute()));
        }
    }

    public class CommandCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, Command> _commands = new Dictionary<string, Command>();

        internal CommandCollection(WorkItem owner) => _owner = owner;

        /// <summary>The command of that name in this WorkItem or an ancestor; created here when there is none.</summary>
        public Command this[string name]
        {
            get
            {
                for (var workItem = _owner; workItem != null; workItem = workItem.Parent)
                {
                    Command found;
                    if (workItem.Commands._commands.TryGetValue(name, out found))
                    {
                        return found;
                    }
                }
                var command = new Command(name);
                _commands.Add(name, command);
                return command;
            }
        }
    }
}
