// Lets the tests (tests/StorageTypes.Tests) reach the units' internal members, e.g. the metadata
// that a storage holds.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("StorageTypes.Tests")]
