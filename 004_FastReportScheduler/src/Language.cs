/*
 * Enumeration with exactly two values, EN and RU, in that order.
 */
namespace FastReport.Scheduler {
    enum Language {
        EN, RU
    }
}
