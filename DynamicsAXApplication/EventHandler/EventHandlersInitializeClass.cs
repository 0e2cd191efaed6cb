/*
 * Subscribes one static handler to the Deleted data event of nine tables through DataEventManager,
 * all inside InitMethod1; the class holds no state of its own, and the subscriptions take effect
 * only once InitMethod1 has run.
 */
using System;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.EventHandler
{
  public class EventHandlersInitializeClass
  {
    public EventHandlersInitializeClass()
    {
    }

    [DebuggerHidden]
    [DebuggerStepThrough]
    public static void InitMethod()
    {
    }

    /// <summary>
    /// Registers the subscriptions in the order listed, one Subscribe call per table name.
    /// </summary>
    [DebuggerHidden]
    [DebuggerStepThrough]
    public static void InitMethod1()
    {
      // Each call pairs a table name with DataEventType.Deleted and wraps the same static method
      // in a DataEventHandler delegate, so deleting a record from any of these tables invokes that
      // one method.
      DataEventManager.Subscribe("Currency", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("CustTable", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("DirPartyLocation", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("EcoResCategory", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("InventTable", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("SalesLine", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("SalesTable", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("UnitOfMeasure", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
      DataEventManager.Subscribe("VendTable", DataEventType.Deleted, new DataEventHandler(DWTableEventHandler.Currency_onDeleted));
    }
  }
}
