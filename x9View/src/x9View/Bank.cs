using x9View.Fields;

namespace x9View
{
    /// <summary>
    /// A bank named by a return item's addenda (payor bank, bank of first deposit).
    /// </summary>
    public class Bank
    {
        public string Name { get; set; }
        public string RoutingNumber { get; set; }
        public string SequenceNumber { get; set; }
        public string Branch { get; set; }
        public x9Date Date { get; set; }
        public string Account { get; set; }
        public bool IsCanadian { get; set; }
    }
}
