namespace RatesFileClient
{
    using System.ServiceModel;

    /// <summary>
    /// Интерфейс обратного вызова для provided web-service
    /// </summary>
    [ServiceContract]
    public interface ICallback
    {
        /// <summary>
        /// Not one-way: the caller waits for the bool reply.
        /// </summary>
        [OperationContract(IsOneWay=false)]
        bool NotifyChanges(byte[] data);
    }
}
