namespace MelsaRia.x9IF
{
    // The item, view and totals kinds a plugin can tell apart; no member is called through them.
    public interface ICreditItem : IItem
    {
    }

    public interface IReturnItem : IItem
    {
    }

    public interface ICheckView
    {
    }

    public interface IAccountTotals
    {
    }
}
