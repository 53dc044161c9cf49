/*
 * Carries the name of the collection a database change refers to.
 */
namespace SolbeTor
{
  public class DbChangedEventArgs
  {
    public DbChangedEventArgs(string collection){
      CollectionName = collection;
    }

    public string CollectionName
    {
      get; protected set;
    }
  }
}
