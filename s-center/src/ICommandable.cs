/*
 * Contract for objects that take an AtCommand and return a string.
 */
namespace welranix.s_center
{


    public interface ICommandable
    {
        string Command(AtCommand command);
    }
}
