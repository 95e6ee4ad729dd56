/*
 * Generic state contract: SetState takes a Memento<T> and GetStateClone returns one.
 */
namespace EecOne.Common
{
    public interface IMemento<T>
    {
        void SetState(Memento<T> originator);

        Memento<T> GetStateClone();  
    }
}
