/*
 * One failure message that DataStore.Add appends to a caller's list.
 */
namespace Rose.Common.BusinessLayer
{
    public class ServerError
    {
        public string Message { get; set; }
    }
}
