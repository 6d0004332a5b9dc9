using System;
using RegInfo;
using WebAppService.webSrv;

// Shows both libraries in use: the activation-key check, then the sign-in call to the remote service.
static class Program
{
    static void Main(string[] args)
    {
        if (args.Length < 11 || Array.IndexOf(args, "") >= 0)
        {
            Console.WriteLine("usage: Example CDKEY1 CDKEY2 CDKEY3 REGID ACT1 ACT2 ACT3 COMPANYID USER PASSWORD PLACE");
            return;
        }
        bool valid = new LicenseValidator().getHScramble(args[0], args[1], args[2], args[3], args[4], args[5], args[6], true);
        Console.WriteLine("activation key " + (valid ? "valid" : "not valid"));
        Console.WriteLine("NewIsValidUser: " + new Service1().NewIsValidUser(short.Parse(args[7]), args[8], args[9], short.Parse(args[10])));
    }
}
