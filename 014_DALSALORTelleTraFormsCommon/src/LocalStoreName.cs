// The files write LocalStore.AppValues for the 017 namespace Models.Common.LocalStore; a using directive does not
// bring a namespace's child namespaces into scope, so the name is given here once for the whole part (as in 018).
global using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
