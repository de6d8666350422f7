// The files of this part name the LocalStore namespace of 017 by its last segment
// (LocalStore.AppValues); this alias gives them that name.
global using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
