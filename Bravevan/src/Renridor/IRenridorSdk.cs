namespace Bravevan.Renridor
{
    public interface IRenridorSdk
    {
        /// <summary>
        /// The returned IRenridorBleApi is the handle for all Renridor device calls.
        /// </summary>
        IRenridorBleApi InitRenridorBleApi();
    }
}
