/*
 * Configures a BoxComponent through a single chained call sequence, then prints its
 * ToJavascriptVar output to the console.
 */
using System;
using TELVOVAN.FluentExt.Ext;
using TELVOVAN.FluentExt;


namespace TestConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            BoxComponent bc = new BoxComponent();

            // Each call acts on what the previous one returned; BoxMaxHeight and AllowDomMove come
            // after ToAdvanced, and Anchor comes after ToBasic.
            bc.Id("Something")
                .Listeners(
                    Listener.On(Component<Component>.Show, Raw.Function("alert")),
                    Listener.On(Component<Component>.Enable, Raw.Function("onEnable"))
                 )
                .Width(300)
                .ToAdvanced()
                .BoxMaxHeight(100)
                .ToBasic()
                .Anchor(AnchorUnit.Auto)
                .ToAdvanced()
                .AllowDomMove(false);

            Console.WriteLine(bc.ToJavascriptVar());
        }
    }
}
