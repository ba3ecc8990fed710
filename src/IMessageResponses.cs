using System.Collections;

namespace Sage.Messaging
{
    /// <summary>
    /// The collection of responses from matching/validation.
    /// </summary>
    public interface IMessageResponses : IEnumerable
    {
    }
}
