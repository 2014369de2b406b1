/*
 * Declares a contract for types that expose a parameterless update method.
 */
namespace TicTerm.BaseForms
{
    public interface UpdateInterface
    {
        void update();

    }
}
