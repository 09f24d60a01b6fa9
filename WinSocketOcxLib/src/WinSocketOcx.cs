/*
 * Declares the COM interop surface of a socket control. WinSocketOcx joins the control's method
 * interface with its event interface and, through CoClass, makes new on the interface create
 * WinSocketOcxClass. Handlers attached to FireReceivedSocketMsg or FireServerReceivedSocketMsg go
 * through _DWinSocketOcxEvents_EventProvider, which passes them to its add and remove methods.
 * Finalize detaches every remaining sink while holding a lock on the provider.
 */
namespace WinSocketOcxLib {
    
    
    /// <summary>
    /// WinSocketOcx 对象的 COM 接口: the control's methods and its two events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("013BE68A-AE7F-4B47-94A2-82F197039717")]
    [System.Runtime.InteropServices.CoClass(typeof(WinSocketOcxClass))]
    public interface WinSocketOcx : _DWinSocketOcx, _DWinSocketOcxEvents_Event {
    }
    
    /// <summary>
    /// The events of _DWinSocketOcxEvents, served by _DWinSocketOcxEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DWinSocketOcxEvents), typeof(_DWinSocketOcxEvents_EventProvider))]
    public interface _DWinSocketOcxEvents_Event {
        
        event _DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler FireReceivedSocketMsg;
        
        event _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler FireServerReceivedSocketMsg;
    }
    
    internal sealed partial class _DWinSocketOcxEvents_EventProvider {
        
        event _DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler _DWinSocketOcxEvents_Event.FireReceivedSocketMsg {
            add { this.add_FireReceivedSocketMsg(value); }
            remove { this.remove_FireReceivedSocketMsg(value); }
        }
        
        event _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler _DWinSocketOcxEvents_Event.FireServerReceivedSocketMsg {
            add { this.add_FireServerReceivedSocketMsg(value); }
            remove { this.remove_FireServerReceivedSocketMsg(value); }
        }
        
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, as the remove
        /// methods do for the last one. Called by Dispose.
        /// </summary>
#pragma warning disable CS0465
        public void Finalize() {
#pragma warning restore CS0465
            // The lock on this instance makes the teardown a single step for any other code that
            // locks the same provider, and the finally below releases it even if Unadvise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // Teardown sets the connection point to null, so a repeated call finds null and
                // does nothing.
                if ((m_ConnectionPoint != null)) {
                    for (int tempIndex = 0; (tempIndex < m_aEventSinkHelpers.Count); tempIndex = (tempIndex + 1)) {
                        _DWinSocketOcxEvents_SinkHelper tempSinkHelper = ((_DWinSocketOcxEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        // Each sink helper keeps the cookie that Advise returned, and Unadvise
                        // needs that cookie to detach exactly that sink.
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    // The connection point is released only after every sink is detached, because
                    // the Unadvise calls go through it.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
