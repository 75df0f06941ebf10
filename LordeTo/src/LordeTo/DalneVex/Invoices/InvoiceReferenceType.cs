/*
 * What an invoice refers to; Farm is 0 and the default.
 */
namespace LordeTo.DalneVex.Invoices
{
    public enum InvoiceReferenceType
    {
        Farm = 0,
        Partner = 1
    }
}
