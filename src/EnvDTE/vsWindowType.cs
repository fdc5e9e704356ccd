/*
 * Kinds of host window, numbered from 0 in declaration order, so vsWindowTypeCodeWindow is 0 and
 * vsWindowTypeRunningDocuments is 23.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [Guid("705CD8A9-D29B-11D2-AABD-00C04F688DDE")]
    public enum vsWindowType
    {
        /// <summary>
        /// Values are implicit, so inserting or reordering a member shifts every later number and
        /// breaks comparisons against Window.Type.
        /// </summary>
        vsWindowTypeCodeWindow,
        vsWindowTypeDesigner,
        vsWindowTypeBrowser,
        vsWindowTypeWatch,
        vsWindowTypeLocals,
        vsWindowTypeImmediate,
        vsWindowTypeSolutionExplorer,
        vsWindowTypeProperties,
        vsWindowTypeFind,
        vsWindowTypeFindReplace,
        vsWindowTypeToolbox,
        vsWindowTypeLinkedWindowFrame,
        vsWindowTypeMainWindow,
        vsWindowTypePreview,
        vsWindowTypeColorPalette,
        vsWindowTypeToolWindow,
        vsWindowTypeDocument,
        vsWindowTypeOutput,
        vsWindowTypeTaskList,
        vsWindowTypeAutos,
        vsWindowTypeCallStack,
        vsWindowTypeThreads,
        vsWindowTypeDocumentOutline,
        vsWindowTypeRunningDocuments
    }
}
