// Stand-in for the SDK's Java side: the console asks in place of the privacy dialog.
using System;
using UnityEngine;

namespace com.wonder.util
{
    public static class UnionSdkUtils
    {
        public static void showPrivacy()
        {
            Console.Write("Accept the privacy policy? [y/n] ");
            if (Console.ReadLine() == "y")
                GameObject.Find("unionSdkCallback").SendMessage("onPrivacyAccept", "accepted");
        }
    }
}
