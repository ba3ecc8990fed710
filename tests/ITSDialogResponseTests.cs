/*
 * Pins the COM shape of ITSDialogResponse: its GUID, its dual interface type, and the exact
 * signature of each public method.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Sage.ApplicationServices.UI.Tests
{
    public class ITSDialogResponseTests
    {
        [Fact]
        public void KeepsItsComIdentity()
        {
            var type = typeof(ITSDialogResponse);
            Assert.Equal(new Guid("2B91D08D-3F32-4a1a-85C9-BB7B01580413"), type.GUID);
            Assert.Equal(ComInterfaceType.InterfaceIsDual, type.GetCustomAttribute<InterfaceTypeAttribute>().Value);
            // The comparison is order-sensitive, so reordering, renaming or retyping any member
            // fails the test; properties show up as their get_ accessor methods.
            Assert.Equal(new[]
            {
                "System.Windows.Forms.DialogResult get_Result()", "System.String get_ReturnValue()",
                "System.String GetValue(System.String)", "Void ThrowExceptionIfErrorExists()",
                "Sage.Messaging.IMessageResponses get_Responses()", "Void InitializeFromXML(System.String)"
            }, type.GetMethods().Select(m => m.ToString()));
        }
    }
}
