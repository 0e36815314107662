using System;

// The engine starts with the first scene in build order, then takes one command a line.
Shell.Execute("load menu");
for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
{
    Shell.Execute(line);
}
