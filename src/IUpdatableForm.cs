namespace AMS
{
    // Interface must define members of the class/struct which implements it
    public interface IUpdatableForm
    {
        // Method signatures: Note no implementation
        void RefreshData();
    }
}
