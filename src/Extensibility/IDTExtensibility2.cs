/*
 * Lifecycle callbacks a host invokes on an add-in: OnConnection hands over the application and
 * add-in objects as IDispatch along with the connect mode, OnDisconnection gives the removal
 * reason, and the rest signal add-in updates, startup completion and the start of shutdown.
 */
using System.Runtime.InteropServices;
namespace Extensibility
{
    [ComImport(), Guid("B65AD801-ABAF-11D0-BB8B-00A0C90F2744")]
    public interface IDTExtensibility2
    {
        [DispId(1)]
        void OnConnection([In, MarshalAs(UnmanagedType.IDispatch)] object Application, [In] ext_ConnectMode ConnectMode, [In, MarshalAs(UnmanagedType.IDispatch)] object AddInInst, [In] ref System.Array custom);
        [DispId(2)]
        void OnDisconnection([In] ext_DisconnectMode RemoveMode, [In] ref System.Array custom);
        [DispId(3)]
        void OnAddInsUpdate([In] ref System.Array custom);
        [DispId(4)]
        void OnStartupComplete([In] ref System.Array custom);
        [DispId(5)]
        void OnBeginShutdown([In] ref System.Array custom);
    }
}
