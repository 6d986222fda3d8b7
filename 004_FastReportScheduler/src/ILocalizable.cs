/*
 * Declares a contract with one parameterless Localize method for implementing types.
 */
namespace FastReport.Scheduler {
    interface ILocalizable {
        void Localize();
    }
}
