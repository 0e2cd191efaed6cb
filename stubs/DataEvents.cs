// Stand-in for the ERP runtime (X++ kernel): table data events. Subscribe records a handler per table
// name; a table buffer's kernel delete raises the Deleted event to the handlers of its table.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum DataEventType { Deleted }

    public class DataEventArgs
    {
        public DataEventArgs(DataEventType _eventType) { EventType = _eventType; }

        public DataEventType EventType { get; }
    }

    public delegate void DataEventHandler(Common _sender, DataEventArgs _e);

    /// <summary>Names the table and event a static handler is meant for; the subscriptions themselves go through DataEventManager.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class DataEventHandlerAttribute : Attribute
    {
        public DataEventHandlerAttribute(string _tableName, DataEventType _eventType) { }
    }

    public static class DataEventManager
    {
        private static readonly Dictionary<string, List<DataEventHandler>> handlers = new Dictionary<string, List<DataEventHandler>>(StringComparer.OrdinalIgnoreCase);

        public static void Subscribe(string _tableName, DataEventType _eventType, DataEventHandler _handler)
        {
            string key = _tableName + ":" + _eventType;
            lock (handlers)
            {
                List<DataEventHandler> list;
                if (!handlers.TryGetValue(key, out list)) handlers[key] = list = new List<DataEventHandler>();
                list.Add(_handler);
            }
        }

        /// <summary>Drops every subscription, as a fresh session before its handlers are loaded.</summary>
        public static void Reset()
        {
            lock (handlers) handlers.Clear();
        }

        /// <summary>Calls the handlers subscribed to the event of the buffer's table, in the order subscribed.</summary>
        public static void Raise(Common _record, DataEventType _eventType)
        {
            List<DataEventHandler> list;
            lock (handlers)
            {
                if (!handlers.TryGetValue(XppMetadata.TableName(_record.TableId) + ":" + _eventType, out list)) return;
                list = new List<DataEventHandler>(list);
            }
            DataEventArgs args = new DataEventArgs(_eventType);
            foreach (DataEventHandler handler in list) handler(_record, args);
        }
    }
}
