/*
 * Declares an argument class with no fields, properties or behavior.
 */
namespace cyrino.telrozo.talvefen_Calendar
{
    public class MonthViewMontEventArgs
    {
        public MonthViewMontEventArgs()
        {
        }
    }
}
