/*
 * Declares COM interop views of three editor automation interfaces, each tied to its COM interface
 * by GUID and reached through dispatch IDs: an item's foreground and background colours, adding or
 * deleting a command's control, and a document's selection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace EnvDTE {
	[ComImport, DefaultMember("Name"), Guid("E5D17051-D6E5-4DA7-8B3A-CA888617A5E7")]
	public interface ColorableItems {
		[DispId(1)]
		uint Foreground { get; set; }

		[DispId(2)]
		uint Background { get; set; }
	}
}

namespace EnvDTE {
	[ComImport, DefaultMember("Name"), Guid("5FE10FB0-91A1-4E55-BAAA-ECCAE5CCEB94")]
	public interface Command {
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object AddControl([In] [MarshalAs(UnmanagedType.IDispatch)] object Owner, [In, Optional, DefaultParameterValue(1)] int Position);

		[DispId(8)]
		void Delete();
	}
}

namespace EnvDTE {
	[ComImport, Guid("63EB5C39-CA8F-498E-9A66-6DD4A27AC95B"), DefaultMember("Name")]
	public interface Document {
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(0x83)]
		object Selection { get; }
	}
}
