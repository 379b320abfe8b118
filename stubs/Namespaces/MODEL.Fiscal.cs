// Stand-in: the namespace MODEL.Fiscal is named by a `using` (004_FE RegistarJson.cs) but no code of
// this source declares it and nothing uses a type from it.
namespace MODEL.Fiscal { }
