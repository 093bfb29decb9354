/*
 * Clones an array filled from command-line integers, then changes the clone and prints equality.
 */
using System;
using ArrayMultiplication;

var original = new FixedIntArray();
for (int i = 0; i < args.Length; ++i)
    original[i + 1] = int.Parse(args[i]);
var clone = original.Clone();
Console.WriteLine($"clone == original: {clone == original}");
clone[1] += 1;
Console.WriteLine($"original: {string.Join(" ", original)}");
Console.WriteLine($"clone:    {string.Join(" ", clone)}");
Console.WriteLine($"==: {clone == original}, !=: {clone != original}");
