namespace Models.SSTWebClients
{
    /// <summary>
    /// The branch under the framework's earlier namespace name; the same model as
    /// Models.DALTATOWebClients.BranchModel, which the repositories and the session hold.
    /// </summary>
    public class BranchModel : Models.DALTATOWebClients.BranchModel
    {
    }
}
