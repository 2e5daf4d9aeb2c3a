/// <summary>
/// Declares one parameterless, result-free Refresh operation for implementing types to provide.
/// </summary>
internal interface IRefreshable
{
    void Refresh();
}
