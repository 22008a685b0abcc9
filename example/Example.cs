/*
 * Prints MakePwd of args[0], salted with args[1] when supplied.
 */
#:project ../src/ZaldaRel.csproj
using System;
using ZaldaRel;

Console.WriteLine(args.Length > 1 ? Authorization.MakePwd(args[0], args[1]) : Authorization.MakePwd(args[0]));
