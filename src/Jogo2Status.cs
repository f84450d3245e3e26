// Fase do chute no jogo 2; parado, o valor inicial, ignora os toques no botao de chute.
public enum Jogo2Status {
    parado,
    forcaX,
    forcaY
}
