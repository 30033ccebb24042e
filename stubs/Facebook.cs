// Stand-in for the Facebook SDK namespace that PubF imports; nothing of it is called.
namespace Facebook
{
	public static class FB
	{
	}
}
