/*
 * Two-way cursor that the argument parser and marshalers use to consume arguments.
 */
namespace PelroTro
{
    public interface IListIterator {
        bool HasPrevious { get; }

        bool HasNext { get; }

        object Next();

        object Previous();

        int PreviousIndex { get; }

        int NextIndex { get; }
    }
}
