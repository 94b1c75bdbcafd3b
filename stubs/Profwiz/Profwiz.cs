// Stand-in for Profwiz.exe, the User Profile Wizard that the Deployment Kit configures and
// deploys; the kit only checks that it is there and copies it. It migrates nothing.
static class Profwiz
{
	static int Main(string[] args)
	{
		System.Console.Error.WriteLine("Profwiz.exe stand-in: no profile was migrated.");
		return 1;
	}
}
