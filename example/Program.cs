// The start: loads "0Start", then plays the game from commands on standard input, one a line.
// With "desktop" the car is driven by the keyboard (Controle) and the mouse wheel (Direksiyon).
using System;
using System.Linq;
using UnityEngine;

var host = new Host(args.Contains("desktop"));
string line;
while (!Player.quit && (line = Console.ReadLine()) != null)
    host.Do(line);
