namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// A row of the Is05 list (Is05AndLookupModels.cs names it unqualified and qualified); the code
    /// reads none of its members.
    /// </summary>
    public class Is05Header
    {
    }
}
