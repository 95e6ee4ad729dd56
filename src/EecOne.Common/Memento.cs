/*
 * Keeps a clone of a cloneable state, taken at construction, and returns that snapshot on request.
 */
using EecOne.Common.Settings;

namespace EecOne.Common
{
    public class Memento<T>
    {
        private readonly T _state;

        public Memento(ICloneable<T> state)
        {
            _state = state.CloneObject();
        }

        public T GetSavedState()
        {
            return _state;
        }
    }
}
