// Starts the program by calling the static _Main method of _SmallBasicProgram.
_SmallBasicProgram._Main();
