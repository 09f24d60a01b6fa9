/*
 * Wraps, through IDispatch, a COM control that has listen, connect and send methods, and carries
 * its two message events into managed delegates. Callers use WinSocketOcxClass or the
 * _DWinSocketOcx interface, and each call reaches the control by its dispatch ID. For events, the
 * provider looks up the control's connection point for _DWinSocketOcxEvents. For each added
 * handler it advises a new sink helper, and the control calls the helper, which forwards to the
 * stored delegate. Removing the last handler unadvises it and releases the connection point, and
 * the next add looks the connection point up again.
 */
namespace WinSocketOcxLib {
    
    
    /// <summary>
    /// 支持通过接口 2 显示以下类型的信息: _DWinSocketOcxEvents
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DWinSocketOcxEvents_SinkHelper : global::WinSocketOcxLib._DWinSocketOcxEvents {
        
        /// <summary>
        /// Set by add_FireReceivedSocketMsg. A helper made by either add method holds only one of
        /// the two delegates, so it passes on only one of the two events and ignores the other.
        /// </summary>
        public _DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler m_FireReceivedSocketMsgDelegate;
        
        /// <summary>
        /// Set only by add_FireServerReceivedSocketMsg. Helpers made for the other event leave this
        /// null.
        /// </summary>
        public _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler m_FireServerReceivedSocketMsgDelegate;
        
        /// <summary>
        /// The cookie the connection point returned from Advise for this helper. remove_* passes it
        /// to Unadvise to disconnect exactly this helper.
        /// </summary>
        public int m_dwCookie;
        
        // 在接口 WinSocketOcxLib._DWinSocketOcxEvents 中定义
        public void FireReceivedSocketMsg(short m_Event, string m_Msg) {
            // Every advised helper receives each event from the control. This null check lets a
            // helper that was made for the other event drop it silently instead of throwing.
            if ((this.m_FireReceivedSocketMsgDelegate != null)) {
                this.m_FireReceivedSocketMsgDelegate(m_Event, m_Msg);
            }
        }
        
        // 在接口 WinSocketOcxLib._DWinSocketOcxEvents 中定义
        public void FireServerReceivedSocketMsg(short m_Event, string m_Msg, string m_Address) {
            // Same filtering as in FireReceivedSocketMsg. Only helpers holding a server-message
            // delegate forward the event, with its extra address argument.
            if ((this.m_FireServerReceivedSocketMsgDelegate != null)) {
                this.m_FireServerReceivedSocketMsgDelegate(m_Event, m_Msg, m_Address);
            }
        }
        
        /// <summary>
        /// Only the event provider in this assembly creates helpers. Each one starts with no cookie
        /// and no delegates until its add method advises it and fills them in.
        /// </summary>
        internal _DWinSocketOcxEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_FireReceivedSocketMsgDelegate = null;
            this.m_FireServerReceivedSocketMsgDelegate = null;
        }
    }
    
    /// <summary>
    /// 支持通过接口 4 显示以下类型的信息: _DWinSocketOcxEvents
    /// </summary>
    internal sealed partial class _DWinSocketOcxEvents_EventProvider : _DWinSocketOcxEvents_Event, System.IDisposable {
        
        /// <summary>
        /// One sink helper per added handler, in the order they were added. It is null before the
        /// first add and again after the last remove. Its count reaching zero is the signal to
        /// release the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Set once, in the constructor, from the control object. Init uses it to look up the
        /// connection point again each time the previous one was released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until the first add and after the last handler is removed. The add methods test it
        /// to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add methods, while they hold the lock and find the connection point
        /// null. It gets the connection point and starts an empty helper list, so it must run
        /// before any Advise.
        /// </summary>
        private void Init() {
            // The identifier of the event source interface. A different value makes
            // FindConnectionPoint fail, and no event reaches managed code.
            System.Guid tempGuid = typeof(_DWinSocketOcxEvents).GUID;
            // Throws if the control has no connection point for this interface. In that case the
            // add fails before any helper is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out m_ConnectionPoint);
            // Starts a new list even if an old one existed. This matches the remove path, which
            // clears the list whenever it releases the connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// 为以下类型的事件添加事件处理程序:
        /// WinSocketOcxLib._DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler
        /// </summary>
        public void add_FireReceivedSocketMsg(_DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler handler) {
            // Locks on the provider itself, so add and remove calls for both events never
            // interleave on the shared list and connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DWinSocketOcxEvents_SinkHelper tempSinkHelper = new _DWinSocketOcxEvents_SinkHelper();
                int tempCookie;
                // Each handler gets its own COM connection. Adding three handlers means three
                // Advise calls, three cookies and three helpers, and the control calls all three
                // for every event.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The delegate is stored after Advise returns. An event the control raises in
                // between reaches a helper whose delegate is still null, and the null check drops
                // it.
                tempSinkHelper.m_FireReceivedSocketMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                // Runs even if Init or Advise throws, so a failed add never leaves the provider
                // locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// 删除以下类型的事件的事件处理程序:
        /// WinSocketOcxLib._DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler
        /// </summary>
        public void remove_FireReceivedSocketMsg(_DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no handler was ever added or the last one was already removed.
                // In that case the call does nothing, including when the handler is unknown.
                if ((m_aEventSinkHelpers != null)) {
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < m_aEventSinkHelpers.Count); tempIndex = (tempIndex + 1)) {
                        _DWinSocketOcxEvents_SinkHelper tempSinkHelper = ((_DWinSocketOcxEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        // Delegate Equals compares the target and the method, so a separately
                        // created delegate for the same method on the same object still matches.
                        // Null entries belong to the other event and are skipped.
                        if (((tempSinkHelper.m_FireReceivedSocketMsgDelegate != null) 
                                    && tempSinkHelper.m_FireReceivedSocketMsgDelegate.Equals(handler))) {
                            // Removing while iterating is safe here only because the loop breaks
                            // right after. When the same handler was added twice, one call removes
                            // only the first of its helpers.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((m_aEventSinkHelpers.Count == 0)) {
                                // Once the last helper of either event is gone, the connection
                                // point's runtime wrapper is released and both fields are reset.
                                // For example, add A, add B, remove A, remove B releases on the
                                // fourth call, and a later add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, which also keeps the shifted indexes
                            // after RemoveAt from being read.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// 为以下类型的事件添加事件处理程序:
        /// WinSocketOcxLib._DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler
        /// </summary>
        public void add_FireServerReceivedSocketMsg(_DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler handler) {
            // Same steps as add_FireReceivedSocketMsg. Helpers for both events share one list and
            // one connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DWinSocketOcxEvents_SinkHelper tempSinkHelper = new _DWinSocketOcxEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only the server delegate is set, so this helper forwards
                // FireServerReceivedSocketMsg and ignores the other event.
                tempSinkHelper.m_FireServerReceivedSocketMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// 删除以下类型的事件的事件处理程序:
        /// WinSocketOcxLib._DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler
        /// </summary>
        public void remove_FireServerReceivedSocketMsg(_DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Same search-and-release steps as remove_FireReceivedSocketMsg, matching on the
                // server delegate instead.
                if ((m_aEventSinkHelpers != null)) {
                    int tempIndex = 0;
                    for (
                    ; (tempIndex < m_aEventSinkHelpers.Count); tempIndex = (tempIndex + 1)) {
                        _DWinSocketOcxEvents_SinkHelper tempSinkHelper = ((_DWinSocketOcxEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((tempSinkHelper.m_FireServerReceivedSocketMsgDelegate != null) 
                                    && tempSinkHelper.m_FireServerReceivedSocketMsgDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The count covers helpers of both events. While any client-message
                            // handler remains, the connection point stays open.
                            if ((m_aEventSinkHelpers.Count == 0)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws if the control object does not support IConnectionPointContainer. No
        /// connection is made here; that waits for the first add.
        /// </summary>
        public _DWinSocketOcxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize directly, then SuppressFinalize keeps the garbage collector from running
        /// it a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace WinSocketOcxLib {
    
    
    /// <summary>
    /// WinSocketOcxClass 对象的 COM 源接口。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler(short m_Event, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
    
    /// <summary>
    /// WinSocketOcxClass 对象的 COM 源接口。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler(short m_Event, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Address);
    
    /// <summary>
    /// WinSocketOcx 对象的 COM 类。
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("8AE347AA-2097-4023-AF0C-29B3B7959185")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfaces("WinSocketOcxLib._DWinSocketOcxEvents\0\0")]
    public class WinSocketOcxClass : _DWinSocketOcx, WinSocketOcx, _DWinSocketOcxEvents_Event {
        
        /// <summary>
        ///AboutBox 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        ///S_InitListen 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern short S_InitListen(short m_Port);
        
        /// <summary>
        ///S_OnSendMsg 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern short S_OnSendMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_ip, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        /// <summary>
        ///S_OnPushMsg 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern short S_OnPushMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        /// <summary>
        ///C_OnConnect 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern short C_OnConnect([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_ip, short m_Port);
        
        /// <summary>
        ///C_OnSendMsg 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern short C_OnSendMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        /// <summary>
        ///S_SetState 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern short S_SetState([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Address, short state);
        
        /// <summary>
        ///S_SendTypeMsg 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern short S_SendTypeMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg, short m_state);
        
        /// <summary>
        ///S_MapView 方法。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern short S_MapView([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        /// <summary>
        /// Declared extern. Handlers reach the control through the _DWinSocketOcxEvents_Event
        /// interface this class implements, and the provider above advises one sink per handler.
        /// </summary>
        public virtual extern event _DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler FireReceivedSocketMsg;
        
        /// <summary>
        /// Handlers receive the event code, the message and an address string, each string
        /// marshaled from a BSTR.
        /// </summary>
        public virtual extern event _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler FireServerReceivedSocketMsg;
    }
    
    /// <summary>
    /// WinSocketOcx 对象所显示方法的 COM 接口。
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("013BE68A-AE7F-4B47-94A2-82F197039717")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DWinSocketOcx {
        
        /// <summary>
        /// This interface is dispatch-only, so each call is made through IDispatch::Invoke with the
        /// DispId shown. The IDs, not the order of declaration, must match the control's type
        /// library. DispId -552 is the standard dispatch ID for showing an About box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// DispIds 5 to 12 select the control's methods. The short results come back unchanged from
        /// the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        short S_InitListen(short m_Port);
        
        /// <summary>
        /// Both strings are passed as BSTRs, matching the control's dispatch signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        short S_OnSendMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_ip, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        short S_OnPushMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        /// <summary>
        /// The port is a 16-bit short, so a caller holding an int port must narrow it to fit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        short C_OnConnect([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_ip, short m_Port);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        short C_OnSendMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        /// <summary>
        /// Takes an address string and a short state value that are passed on to the control
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        short S_SetState([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Address, short state);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        short S_SendTypeMsg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg, short m_state);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        short S_MapView([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
    }
    
    /// <summary>
    /// 支持通过接口 2 显示以下类型的信息: _DWinSocketOcxEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2BB15824-61D3-44AF-94EB-DBDB240935B7")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DWinSocketOcxEvents {
        
        /// <summary>
        /// The control invokes the sink by DispId 1 for this event. _DWinSocketOcxEvents_SinkHelper
        /// implements this interface, so these calls land in its forwarding methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void FireReceivedSocketMsg(short m_Event, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg);
        
        /// <summary>
        /// DispId 2 carries the extra address argument. The sink forwards it only to handlers added
        /// through add_FireServerReceivedSocketMsg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void FireServerReceivedSocketMsg(short m_Event, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Msg, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string m_Address);
    }
}
