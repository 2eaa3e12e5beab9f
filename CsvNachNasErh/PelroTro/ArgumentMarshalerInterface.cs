/*
 * Assigning an iterator to set lets a marshaler read its value.
 */
namespace PelroTro
{
    public interface ArgumentMarshalerInterface {
        IListIterator set { set; }
    }
}
