using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sage.Messaging;

namespace Sage.ApplicationServices.UI
{
    /// <summary>
    /// Dual interface, so COM clients can bind early through the vtable or late through IDispatch.
    /// The fixed GUID is the interface's COM identity, and any member change needs a new GUID.
    /// </summary>
    [ComVisible(true)]
    [Guid("2B91D08D-3F32-4a1a-85C9-BB7B01580413"), InterfaceType(ComInterfaceType.InterfaceIsDual), AutomationProxy(true)]
    public interface ITSDialogResponse
    {
        /// <summary>
        /// Gets the dialog results returned by forms that implement this interface. When using this interface in a custom
        /// Sage form viewer (.TSFormViewer file), be sure to initialize this property to -1.
        /// </summary>
        DialogResult Result
        {
            // Callers must not treat the default value as a real answer. The summary above asks
            // for -1, which lies outside the DialogResult members, as the "not yet set" marker.
            get;
        }

        /// <summary>
        /// Gets the return value for methods such as CSFunction.GetValue
        /// </summary>
        string ReturnValue
        {
            get;
        }

        /// <summary>
        /// Gets the specified property when the method is called from a Windows form.
        /// </summary>
        string GetValue(string prop);

        /// <summary>
        /// Throws an error if there were errors in the Responses collection.
        /// </summary>
        void ThrowExceptionIfErrorExists();

        /// <summary>
        /// Gets the full collection of responses from matching/validation.
        /// <para>This value is always filled in coming back from tsMatch.Match,
        /// unless an error occurs such that the runtime system cannot determine the return value (e.g. DB error reading data)</para>
        /// </summary>
        IMessageResponses Responses
        {
            // This can be null when the runtime could not determine a result, so check it before
            // enumerating.
            get;
        }

        /// <summary>
        /// Initializes the object from the given message responses XML.
        /// </summary>
        void InitializeFromXML(string xmlMessageResponses);
    }
}
