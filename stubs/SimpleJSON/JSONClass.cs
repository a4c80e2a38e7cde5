// Stand-in for SimpleJSON's JSONClass (SimpleJSON library): the JSON object node, created empty.
namespace SimpleJSON
{
    public class JSONClass
    {
    }
}
