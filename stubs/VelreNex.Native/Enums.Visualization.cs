// C++ enums of part 020 (Visualization) used by value: the native side's stand-in, no kernel behind it.
public enum Aspect_TypeOfEdge { Aspect_TOE_VISIBLE, Aspect_TOE_INVISIBLE }
