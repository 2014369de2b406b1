/*
 * Declares two one-method contracts: one for running an action and one for setting a service.
 */
using TicTerm.Commons.Services;

namespace TicTerm.Commons
{
    public interface ActionInterface
    {
        void action();
    }

    #region interface services

    public interface ServiceInterface
    {
        void setService();
    }

    #endregion //interface services
}
